namespace PullPlanner.Models
{
    /// <summary>
    /// A lubricant with the conduit and jacket it was measured on, and the coefficients of
    /// friction with and without it.
    /// </summary>
    public class Lubricant
    {
        public string LubricantName { get; set; }
        public string Conduit { get; set; }
        public string Jacket { get; set; }
        public double COFLubricated { get; set; }
        public double COFUnlubricated { get; set; }

        public Lubricant() { }

        public Lubricant(string lubricantName, string conduit, string jacket, double cofLubricated, double cofUnlubricated)
        {
            LubricantName = lubricantName;
            Conduit = conduit;
            Jacket = jacket;
            COFLubricated = cofLubricated;
            COFUnlubricated = cofUnlubricated;
        }
    }
}
