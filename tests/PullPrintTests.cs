/*
 * Builds PullPrint forms for test routes and reads the text of their private rich edit control,
 * then parses the segment table out of that text. Rows keeps lines that begin with '|' and have a
 * digit at index 2, splits them into trimmed cells and drops lines with ten or fewer cells.
 * Printed picks the cells that Expected formats from a segment in pounds. The tests cover a
 * forward and a reverse pull, marks on sidewall pressures over a lowered limit, a kilonewton run
 * with a push/pull device, and saving the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.Properties;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    public class PullPrintTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own Calculations.
        /// </summary>
        readonly Calculations calc = new Calculations();

        static T Field<T>(PullPrint form, string name) =>
            (T)typeof(PullPrint).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static string ReportText(PullData run, bool reverse)
        {
            // The control is read without showing the form, and the using block disposes the form
            // afterwards.
            using (var form = new PullPrint(run, reverse))
                return Field<RichEditControl>(form, "richEditControlPull").Text;
        }

        // The segment table's data rows, each as its trimmed cells.
        static List<string[]> Rows(string text) =>
            text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 2 && l[0] == '|' && char.IsDigit(l[2]))
                .Select(l => l.Split('|').Skip(1).Select(c => c.Trim()).ToArray()).Where(c => c.Length > 10).ToList();

        // Segment id, length, straight tension, bend type, bend tension and sidewall pressure, as printed in pounds.
        static string[] Expected(Segment s, string bendType) =>
            new[] { s.segID.ToString(), s.ssLengths.ToString("#0.0"), s.ssTension.ToString("#0"), bendType,
                s.tension.ToString("#0"), s.sideWallPressure == 0 ? "--" : s.sideWallPressure.ToString("#0") };

        /// <summary>
        /// Columns 0, 3, 5, 6, 13 and 14 hold segment id, length, straight tension, bend type, bend
        /// tension and sidewall pressure, in the order Expected builds them.
        /// </summary>
        static string[] Printed(string[] row) => new[] { row[0], row[3], row[5], row[6], row[13], row[14] };

        [Fact]
        public void ReportHoldsTheForwardPull()
        {
            var run = CalculationsTests.Route(calc);
            string text = ReportText(run, false);

            Assert.StartsWith(Resources.Report, text);
            // The cable block's lines, the long one wrapped within its cell.
            var info = new Display().CableInfo(run).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // Only lines shorter than 48 characters are looked for as "| " plus the line, because
            // longer ones wrap inside the cell.
            Assert.All(info.Where(l => l.Length < 48), l => Assert.Contains("| " + l, text));
            Assert.Contains(Resources.IncomingTension1 + "100 " + Resources.TextCap180D2 + Resources.PullCOF + "0.3", text);
            Assert.DoesNotContain(Resources.ReversePull, text);
            Assert.DoesNotContain(Resources.DenotesTensionOrSidewallPressureExceeded, text);
            // Each entry is the printed bend type of the segment at the same index.
            var types = new[] { Resources.None, Resources.Horizontal, Resources.VerticalUp, Resources.Roller1, Resources.None };
            var rows = Rows(text);
            Assert.Equal(run.Segments.Select((s, i) => Expected(s, types[i])), rows.Select(Printed));
            // The roller column follows the bend type: 25 lbs added at segment 4 only.
            Assert.Equal(new[] { "--", "--", "--", "25", "--" }, rows.Select(r => r[7]));
            // The fifth row's tension cell must read 514 pounds.
            Assert.Equal("514", rows[4][13]);
        }

        [Fact]
        public void ReportHoldsTheReversePull()
        {
            var run = CalculationsTests.Route(calc);
            string text = ReportText(run, true);

            Assert.Contains(Resources.ReversePull, text);
            var rows = Rows(text);
            // Rows follow RevSegments, so ids, lengths and tensions are taken from the reversed
            // list.
            Assert.Equal(run.RevSegments.Select(s => s.segID.ToString()), rows.Select(r => r[0]));
            Assert.Equal(run.RevSegments.Select(s => s.ssLengths.ToString("#0.0")), rows.Select(r => r[3]));
            Assert.Equal(run.RevSegments.Select(s => s.tension.ToString("#0")), rows.Select(r => r[13]));
            // Pulled from the other end: the 100 ft straight comes last.
            Assert.Equal(new[] { "20.0", "30.0", "40.0", "50.0", "100.0" }, rows.Select(r => r[3]));
            // The same run must print differently in the two directions.
            Assert.NotEqual(ReportText(run, false), text);
        }

        [Fact]
        public void ValuesOverTheLimitAreMarked()
        {
            var run = CalculationsTests.Route(calc);
            // Lowering the limit to 100 and recalculating pushes only the 128 pressure over it.
            // That value gains an X mark, while 57 and 54 stay plain.
            run.MaxSWPressure = 100;
            calc.CalcStandard(run);
            string text = ReportText(run, false);

            Assert.Contains(Resources.DenotesTensionOrSidewallPressureExceeded, text);
            Assert.Equal(new[] { "--", "57", "54", "128 X", "--" }, Rows(text).Select(r => r[14]));
        }

        [Fact]
        public void KiloNewtonReportHasItsUnitsAndThePushPullColumn()
        {
            var run = CalculationsTests.Pull(4.0, 2, 1.0, 1.0);
            run.Metoreng = "KiloNewtons";
            run.COF = 0.3;
            run.Inconten = 1.2;
            run.Segments = new BindingList<Segment>
            {
                new Segment { segID = 1, ssLengths = 100, bendType = "N" },
                new Segment { segID = 2, ssLengths = 50, bendType = "PPD", PPD = 3 },
                new Segment { segID = 3, ssLengths = 20, bendType = "H", bendAngle = 90, bendRads = 3 },
            };
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            // RevSegments is copied from Segments before CalcStandard runs, so both lists exist
            // for the report.
            run.RevSegments = run.Segments.CopyList();
            calc.CalcStandard(run);
            string text = ReportText(run, false);

            Assert.Contains(Resources.IncomingTension1 + "1.2 " + Resources.TextCap180E2, text);
            Assert.Contains(Resources.PushNPullNDevice + Resources.TextCap180E, text);
            Assert.Contains("(kN/m)", text);
            var rows = Rows(text);
            // Tensions in kilonewtons keep two decimals; the device's 3 kN shows in its own column.
            Assert.Equal(new[] { "--", "3.00", "--" }, rows.Select(r => r[7]));
            Assert.Equal(run.Segments.Select(s => s.tension.ToString("#0.00")), rows.Select(r => r[13]));
            // Segment 2 holds the push/pull device, and its tension prints as a signed negative
            // value with two decimals.
            Assert.Equal("-0.84", rows[1][13]);
        }

        [Fact]
        public void SaveItemWritesTheReport()
        {
            var run = CalculationsTests.Route(calc);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            try
            {
                using (var form = new PullPrint(run, false))
                {
                    var report = Field<RichEditControl>(form, "richEditControlPull");
                    // Named once, so that Save writes without asking for a file.
                    report.SaveDocument(file);
                    // The file saved to name the document is deleted, so it exists afterwards only
                    // if the Save item writes it.
                    File.Delete(file);
                    Field<BarItem>(form, "fileSaveItem1").PerformClick();
                    Assert.Equal(report.Text, File.ReadAllText(file));
                }
                // The file is read again after the form is disposed, to check it still holds the
                // report heading.
                Assert.Contains(Resources.Report, File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }
    }
}
