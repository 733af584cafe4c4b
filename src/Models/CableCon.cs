namespace PullPlanner.Models
{
    /// <summary>
    /// A group of identical cables in a pull: how many, their outer diameter and weight.
    /// </summary>
    public class CableCon
    {
        public int CableId { get; set; }
        public int NumberOfCables { get; set; }
        public double CableOuterDiameter { get; set; }
        public double CableWeight { get; set; }
    }
}
