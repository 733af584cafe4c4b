using System;

namespace PullPlanner.Models
{
    /// <summary>
    /// A recently opened pull file and when it was opened.
    /// </summary>
    public class RecentFile
    {
        public DateTime DTStamp { get; set; }
        public string FileName { get; set; }

        public RecentFile(DateTime dtStamp, string fileName)
        {
            DTStamp = dtStamp;
            FileName = fileName;
        }
    }
}
