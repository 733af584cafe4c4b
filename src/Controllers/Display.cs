using System;
using System.IO;
using PullPlanner.Models;
using PullPlanner.Properties;

namespace PullPlanner.Controllers
{
    /// <summary>
    /// Text for the printed report, and the error log that the main window clears at each start.
    /// </summary>
    public class Display
    {
        public static readonly string LogFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\logfile.";

        /// <summary>
        /// Appends one dated entry to the log file; the folder is made when missing.
        /// </summary>
        public static void ErrorLogger(string message, string source, string stackTrace)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            File.AppendAllText(LogFile, $"{DateTime.Now:o} {source}: {message}{Environment.NewLine}{stackTrace}{Environment.NewLine}");
        }

        /// <summary>
        /// The cable block of the report: job, conduit, fill, cables, weight correction,
        /// configuration and jamming, in the pull's units.
        /// </summary>
        public string CableInfo(PullData run)
        {
            string nl = Environment.NewLine;
            string size = run.Metoreng == "English" ? Resources.Inches1 : "(mm)";
            string weight = run.Metoreng == "English" ? Resources.LblCap21A : "(kg/m)";
            string factor = run.ManualWCF > 0
                ? $"{Resources.TextCap129} {run.ManualWCF:0.00}"
                : $"{Resources.TextCap131} {run.CableWeightCorrectionFactor:0.00}";
            return $"{Resources.PullFileName}{Path.GetFileName(run.FileName)}{nl}" +
                   $"{Resources.PullDescription}{run.Jobname}{nl}" +
                   $"{Resources.ListCap22}{run.ConduitInnerDiameter:0.00} {size}{nl}" +
                   $"{Resources.ListCap23A} {run.ConduitFill:0.0}%{nl}" +
                   $"{Resources.ListCap24} {run.Totcables} {Resources.ListCap27} {run.Cables.Count} {Resources.ListCap26}{nl}" +
                   $"{Resources.ListCap32} {run.TotalWeight:0.000} {weight}{nl}" +
                   $"{factor}{nl}" +
                   $"{Resources.ListCap35}{run.CableConfigurationString}{nl}" +
                   $"{Resources.ListCap36}{run.CableJamString}";
        }
    }
}
