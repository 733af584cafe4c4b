/*
 * Builds the reference route from CalculationsTests.Route, names its file and lubricant, jacket
 * and conduit, runs CalcLub, and exports it with ExportData.CreatePullDataXLSX to a fresh
 * temporary file. The workbook is then reopened with EPPlus and checked against the run. The
 * checks cover the title, the header texts, the cable row and each segment row, including the
 * columns moved by the roller column. The file is deleted in finally, even when an assertion
 * fails.
 */
using System;
using System.IO;
using OfficeOpenXml;
using PullPlanner.Controllers;
using PullPlanner.Properties;
using Xunit;

namespace PullPlanner.Tests
{
    public class ExportDataTests
    {
        [Fact]
        public void PullDataWorkbookHoldsThePullsValues()
        {
            var calc = new Calculations();
            var run = CalculationsTests.Route(calc);
            // Only the name part of this path is expected in E3, as "job.xpll".
            run.FileName = "/pulls/job.xpll";
            run.Lubricant = "LZ";
            run.Jacket = "PVC";
            run.Conduit = "HDPE";
            // CalcLub runs after the lubricant, jacket and conduit are set. Later assertions read
            // LubeBend and LubeAmount back from run instead of fixing their values.
            calc.CalcLub(run);
            // A GUID file name keeps parallel or repeated runs from sharing a workbook.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                ExportData.CreatePullDataXLSX(file, run);

                using (var pck = new ExcelPackage(new FileInfo(file)))
                {
                    var ws = pck.Workbook.Worksheets[Resources.Pull];
                    Func<string, string> text = a => ws.Cells[a].Text;
                    Func<string, double> num = a => Convert.ToDouble(ws.Cells[a].Value);

                    Assert.Equal(Resources.PullInfoFor + "Route", pck.Workbook.Properties.Title);
                    Assert.Equal(Resources.PullFileName + "job.xpll", text("E3"));
                    Assert.Equal("LZ" + Resources._with_Jacket + "PVC" + Resources._and_Conduit + "HDPE", text("L3"));
                    Assert.Equal(Resources.PullDescription + "Route", text("E4"));
                    // The formatted texts fix the number of decimals the export writes, such as
                    // two for 4.00 and three for 2.000.
                    Assert.Equal(Resources.ListCap22 + "4.00 " + Resources.Inches1, text("E6"));
                    Assert.Equal(Resources.ListCap23A + " 12.5%", text("E7"));
                    Assert.Equal($"{Resources.ListCap24} 2 {Resources.ListCap27} 1 {Resources.ListCap26}", text("E8"));
                    Assert.Equal($"{Resources.ListCap32} 2.000 {Resources.LblCap21A}", text("E9"));
                    Assert.Equal(Resources.TextCap131 + " 1.06", text("E10"));
                    Assert.Equal(Resources.ListCap35 + Resources._Two_Cables, text("E11"));
                    Assert.Equal(Resources.IncomingTension + "100", text("E13"));
                    Assert.Equal(Resources.LblCap110 + run.LubeBend, text("L8"));
                    Assert.Equal(Resources.LblCap115 + run.LubeAmount, text("L13"));

                    // Cable header on row 17, cable 1 below it.
                    Assert.Equal(new[] { 1, 1.0, 2, 1.0 }, new[] { num("E18"), num("F18"), num("G18"), num("H18") });

                    // Segment header on row 21 (last cable row + 3); the roller column M shifts
                    // tension to S and sidewall pressure to T.
                    Assert.Equal(Resources.Roller1 + Environment.NewLine + Resources.TextCap180D, text("M21"));
                    // The five segments fill rows 22 to 26; for example, i = 1 is segment 2 on row
                    // 23.
                    for (int i = 0; i < 5; i++)
                    {
                        var s = run.Segments[i];
                        int r = 22 + i;
                        // segID and RollerAdd are widened into the same double array, so every
                        // column is compared numerically.
                        Assert.Equal(new[] { s.segID, s.ssLengths, s.ssTension, s.RollerAdd, s.tension, s.sideWallPressure },
                            new[] { num("E" + r), num("H" + r), num("J" + r), num("M" + r), num("S" + r), num("T" + r) });
                        Assert.Equal(Util.GetBendTypeDesc(s.bendType), text("L" + r));
                    }
                    // S23 is the tension of segment 2 on row 23, pinned to 323.
                    Assert.Equal(323, num("S23"));
                }
            }
            finally
            {
                // Runs after the using block has closed the package, so the file is no longer held
                // open.
                File.Delete(file);
            }
        }
    }
}
