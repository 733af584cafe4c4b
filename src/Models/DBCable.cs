namespace PullPlanner.Models
{
    /// <summary>
    /// A cable of the cable library, in the units it was entered in.
    /// </summary>
    public class DBCable
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double OD { get; set; }
        public string Type { get; set; }
        public double WT { get; set; }
        public string Units { get; set; }
    }
}
