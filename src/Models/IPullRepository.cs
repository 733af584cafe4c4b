namespace PullPlanner.Models
{
    /// <summary>
    /// The sender is typed by TSender.
    /// </summary>
    public delegate void ModelHandler<TSender>(TSender sender, ModelEventArgs e);
}
