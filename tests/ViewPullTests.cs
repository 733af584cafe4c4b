/*
 * Drives the pull editor ViewPull directly. It opens pull files written into a per-test temporary
 * directory and calls Calculate, BackCalculate, Save and the add and remove methods as its buttons
 * would. StraightRun builds a reference pull whose tension is easy to work by hand: with one cable
 * the weight correction factor is 1, so tension grows by COF times weight per foot times length.
 * Dialogs the editor opens modally are answered by WinForms timers, and one test shows the form so
 * it can edit its route grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    /// <summary>
    /// The pull editor opened on a pull file as the main window opens it, driven through the
    /// methods its buttons call.
    /// </summary>
    public class ViewPullTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own directory: it is
        /// created in the constructor and deleted with its contents in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "viewpull-" + Guid.NewGuid().ToString("N"));

        public ViewPullTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private static ViewPull Open(string file)
        {
            // Set before each editor is built, because the static flag outlives a test and a
            // failed load clears it.
            Global.PullLoaded = true;
            return new ViewPull(file, new PullIni());
        }

        /// <summary>
        /// One cable (2 lbs/ft, 1.5 in) in a 4 in conduit, 100 lbs incoming, COF 0.5, and a single
        /// straight horizontal run of 300 ft.
        /// </summary>
        private string StraightRun()
        {
            var file = Path.Combine(dir, "straight.xpll");
            var pd = new PullData { Metoreng = "English", Runmode = "Standard", FileName = file, Jobname = "Straight", ConduitInnerDiameter = 4, Inconten = 100, COF = 0.5 };
            pd.Cables.Add(new CableCon { CableId = 1, NumberOfCables = 1, CableOuterDiameter = 1.5, CableWeight = 2 });
            pd.Segments.Add(new Segment { segID = 1, pullId = 1, ssLengths = 300, ssUpDown = "", bendType = "N", bendUpDown = "" });
            new PullDataRepository().CreatePullDataXML(file, pd);
            return file;
        }

        [Fact]
        public void StraightRunWithOneCableGivesIncomingPlusCofTimesWeightTimesLength()
        {
            // The expected tension is 100 + 0.5 × 2 × 300 = 400 at the end of the only segment.
            var view = Open(StraightRun());

            view.Calculate();

            Assert.Equal(1, view.FilePd.CableWeightCorrectionFactor);
            Assert.Equal(100 + 0.5 * 2 * 300, view.FilePd.Segments[0].tension);
            // The reverse pull over the same single straight run also ends at 400.
            Assert.Equal(100 + 0.5 * 2 * 300, view.FilePd.RevSegments.Last().tension);
            Assert.Equal(300, view.FilePd.pullTotLength);
            Assert.NotEqual(string.Empty, view.FilePd.LubeAmount);
        }

        [Fact]
        public void ANewPullCofTakesEffectInTheNextCalculationUnlessASegmentHasItsOwn()
        {
            var view = Open(StraightRun());
            // The added second segment has its own COF of 0.4 over 100 ft, while the first segment
            // uses the pull's COF.
            view.AddSegment();
            view.FilePd.Segments[1].ssLengths = 100;
            view.FilePd.Segments[1].ssCOF = 0.4;
            view.Calculate();

            // The new pull COF must reach segment 0 on the next Calculate: 100 + 0.3 × 2 × 300 =
            // 280. Segment 1 keeps its own 0.4, so 280 + 0.4 × 2 × 100 = 360.
            view.FilePd.COF = 0.3;
            view.Calculate();

            Assert.Equal(0.3, view.FilePd.Segments[0].ssCOF);
            Assert.Equal(100 + 0.3 * 2 * 300, view.FilePd.Segments[0].tension);
            Assert.Equal(100 + 0.3 * 2 * 300 + 0.4 * 2 * 100, view.FilePd.Segments[1].tension);
        }

        [Fact]
        public void SavedChangesReopen()
        {
            var file = StraightRun();
            var view = Open(file);
            view.FilePd.Jobname = "Changed";
            // Adds cable 2 and a second segment with bend type H, both of which mark the pull
            // changed.
            view.AddCable(1, 0.5, 2);
            view.AddBend("H", "--", 3, 90);
            Assert.True(view.FilePd.IsChanged);

            // Saving clears IsChanged. A new editor on the same file must return the job name,
            // both cables, the two-cable correction factor and the new segment numbered 2.
            view.Save();

            Assert.False(view.FilePd.IsChanged);
            var again = Open(file).FilePd;
            Assert.Equal("Changed", again.Jobname);
            Assert.Equal(new[] { 1, 2 }, again.Cables.Select(c => c.CableId));
            Assert.Equal(view.FilePd.CableWeightCorrectionFactor, again.CableWeightCorrectionFactor);
            Assert.Equal(new[] { "N", "H" }, again.Segments.Select(s => s.bendType));
            Assert.Equal(2, again.Segments[1].segID);
        }

        [Fact]
        public void UnreadableFileLeavesNoPullAndClearsPullLoaded()
        {
            var file = Path.Combine(dir, "broken.xpll");
            File.WriteAllText(file, "not a pull");
            ViewPull view = null;

            // The timer closes every open form that is not a ViewPull, so any dialog raised while
            // the broken file loads is answered and the constructor can return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => !(f is ViewPull)).ToList().ForEach(f => f.Close());
            timer.Start();
            try { view = Open(file); }
            finally { timer.Dispose(); }

            // The editor is still built, but its repository holds no pull and the static flag is
            // cleared.
            Assert.Null(view.Repository.CurrentPull);
            Assert.False(Global.PullLoaded);
        }

        [Fact]
        public void BackCalculationFindsTheCofOfAMeasuredTension()
        {
            var view = Open(StraightRun());
            view.Calculate();
            // The target is the tension a COF of 0.3 would give: 100 + 0.3 × 2 × 300 = 280.
            view.FilePd.TargetTension = 100 + 0.3 * 2 * 300;

            view.BackCalculate();

            // The COF is found to two decimals, and the results go into BackCalcSegments, leaving
            // the pull's own COF at 0.5.
            Assert.Equal(0.3, view.FilePd.BackCalcCOF, 2);
            Assert.Equal(280, view.FilePd.BackCalcSegments.Last().tension);
            Assert.Equal(0.5, view.FilePd.COF);
        }

        [Fact]
        public void LibraryCableEnteredInMetricIsAddedInThePullsEnglishUnits()
        {
            var view = Open(StraightRun());

            // The pull is in English units, so 25.4 mm becomes 1 in and 1.48816 becomes 1 lb/ft
            // (checked to six places). The cable gets id 2 with 3 cables, which brings Totcables
            // to 4.
            view.AddLibraryCable(new DBCable { Name = "M", OD = 25.4, WT = 1.48816, Units = "Metric" }, 3);

            var added = view.FilePd.Cables.Last();
            Assert.Equal(new[] { 2, 3, 1.0, 1.0 }, new[] { added.CableId, added.NumberOfCables, Math.Round(added.CableOuterDiameter, 6), Math.Round(added.CableWeight, 6) });
            Assert.Equal(4, view.FilePd.Totcables);
        }

        [Fact]
        public void CofDialogOnANewPullStartsOnATableRowAndItsChoiceGoesIntoThePull()
        {
            var file = Path.Combine(dir, "new.xpll");
            // Written with only the lubricant, jacket and conduit names: no units, COF or cables.
            new PullDataRepository().CreatePullDataXML(file, new PullData { FileName = file, Lubricant = "Un-Lubricated", Jacket = "None", Conduit = "None" });
            var view = Open(file);

            var timer = new Timer { Interval = 100 };
            // Ticks until the COF dialog is visible, then types 0.5 and clicks OK so that
            // ChooseCof can return.
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<COF>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                Field<TextEdit>(dialog, "textEditCOF").Text = "0.5";
                Field<SimpleButton>(dialog, "simpleButtonOk").PerformClick();
            };
            timer.Start();
            try { view.ChooseCof(); }
            finally { timer.Dispose(); }

            Assert.Equal(0.5, view.FilePd.COF);
            // Besides the typed COF, the dialog's starting row sets PVC conduit, a CPE jacket and
            // an unlubricated COF of 0.69, and the pull is marked changed.
            Assert.Equal(new[] { "Un-Lubricated", "PVC", "CPE" }, new[] { view.FilePd.Lubricant, view.FilePd.Conduit, view.FilePd.Jacket });
            Assert.Equal(0.69, view.FilePd.UnLubCOF);
            Assert.True(view.FilePd.IsChanged);
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void UpPickedInTheRouteGridKeepsItsCodeAndTheVerticalBendAddsTension()
        {
            var file = StraightRun();
            var view = Open(file);
            view.AddBend("VU", "", 3, 45);
            view.FilePd.Segments[1].ssLengths = 50;
            // Showing the form creates the grid's handle, so a cell can be put into edit mode.
            view.Show();
            try
            {
                var grid = Field<DataGridView>(view, "gridRoute");
                Field<TabControl>(view, "tabs").SelectedIndex = 1;
                // Column 6 of row 1 holds the direction of the added vertical bend, edited through
                // a combo box.
                grid.CurrentCell = grid.Rows[1].Cells[6];
                grid.BeginEdit(true);
                var combo = (ComboBox)grid.EditingControl;
                combo.SelectedIndex = combo.FindStringExact(Properties.Resources.Up);
                grid.EndEdit();
                grid.Refresh();

                // The localized Up text is stored as the code U, and the cell still formats it
                // back to the Up text.
                Assert.Equal("U", view.FilePd.Segments[1].bendUpDown);
                Assert.Equal(Properties.Resources.Up, grid.Rows[1].Cells[6].FormattedValue);
                view.Calculate();
                // The vertical bend must raise the segment's tension above its ssTension value.
                Assert.True(view.FilePd.Segments[1].tension > view.FilePd.Segments[1].ssTension);
            }
            finally { view.FilePd.IsChanged = false; view.Close(); }
        }

        [Fact]
        public void RemovingACableRenumbersTheRestAndRecomputesTheFactor()
        {
            var view = Open(StraightRun());
            // A second identical cable raises the correction factor above 1.
            view.AddCable(1.5, 2, 1);
            double two = view.FilePd.CableWeightCorrectionFactor;

            // Removing the first cable renumbers the remaining one to id 1 and brings the factor
            // back to 1.
            view.RemoveCableAt(0);

            Assert.True(two > 1);
            Assert.Equal(1, view.FilePd.Cables.Single().CableId);
            Assert.Equal(1, view.FilePd.CableWeightCorrectionFactor);
        }
    }
}
