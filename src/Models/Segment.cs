using System;

namespace PullPlanner.Models
{
    /// <summary>
    /// One route segment: a straight section (ss*) followed by a bend (bend*), with the tension
    /// and sidewall pressure the calculations leave on it. Serializable because CopyList copies
    /// segments through BinaryFormatter.
    /// </summary>
    [Serializable]
    public class Segment
    {
        public int segID { get; set; }
        public int pullId { get; set; }
        public double ssAngle { get; set; }
        public string ssUpDown { get; set; }
        public double ssLengths { get; set; }
        public double ssCOF { get; set; }
        public double ssTension { get; set; }
        public string bendType { get; set; }
        public string bendUpDown { get; set; }
        public double bendRads { get; set; }
        public double bendAngle { get; set; }
        public double bendCOF { get; set; }
        public double bendLength { get; set; }
        public double RollerAdd { get; set; }
        public double PPD { get; set; }
        public double tension { get; set; }
        public double sideWallPressure { get; set; }
        public bool sstensionFlag { get; set; }
        public bool tensionFlag { get; set; }
        public bool sidewallFlag { get; set; }
    }
}
