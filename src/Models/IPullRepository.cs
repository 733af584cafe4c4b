namespace PullPlanner.Models
{
    /// <summary>
    /// Generic type parameter named like the repository interface; the sender is typed by it.
    /// </summary>
    public delegate void ModelHandler<IDBCablesRepository>(IDBCablesRepository sender, ModelEventArgs e);
}
