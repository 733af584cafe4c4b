/*
 * Checks Util helpers: the recent-file list's trimming and reordering, and the modal cable and
 * roller input boxes. Those boxes are answered by a WinForms timer, because each input call blocks
 * until its dialog closes. The timer ticks on the test's thread inside the dialog's modal loop, so
 * it can fill in and close the dialog while the call is still waiting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PullPlanner.Controllers;
using PullPlanner.Models;
using Xunit;

namespace PullPlanner.Tests
{
    public class UtilTests
    {
        [Fact]
        public void AddRecentFileKeepsTenNewestFirstWithoutDuplicates()
        {
            var list = new List<RecentFile>();
            // Twelve adds, f0 to f11, overflow the ten-entry limit, so f0 and f1 fall off and f11
            // to f2 remain, newest first.
            for (int i = 0; i < 12; i++)
                Util.AddRecentFile(ref list, new RecentFile(DateTime.Now, "f" + i + ".xpll"));
            // Re-adding f5 moves it to the front instead of adding a second entry, so the count
            // stays at ten.
            Util.AddRecentFile(ref list, new RecentFile(DateTime.Now, "f5.xpll"));

            Assert.Equal(10, list.Count);
            Assert.Equal("f5.xpll", list[0].FileName);
            Assert.Equal("f11.xpll", list[1].FileName);
            Assert.Single(list, x => x.FileName == "f5.xpll");
            Assert.DoesNotContain(list, x => x.FileName == "f1.xpll");
        }

        [Fact]
        public void CableInputBoxShowsEachBoxAndReturnsTheTypedCable()
        {
            double od = 0, weight = 0;
            int count = 1;
            bool odBoxShown = false;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    // Until the modal form exists the tick does nothing and waits for the next
                    // one.
                    if (form == null) return;
                    // Stopped so the dialog is answered only once.
                    timer.Stop();
                    var boxes = form.Controls.OfType<TextBox>().OrderBy(b => b.TabIndex).ToList();
                    // The OD box must have a width and sit wholly above the second box, which
                    // shows it is laid out rather than hidden.
                    odBoxShown = boxes[0].Width > 0 && boxes[0].Bottom < boxes[1].Top;
                    boxes[0].Text = "1.5"; boxes[1].Text = "2"; boxes[2].Text = "3";
                    ((Button)form.AcceptButton).PerformClick();
                };
                timer.Start();
                Assert.Equal(DialogResult.OK, Util.InputCableInfo("Cable", ref od, ref weight, ref count));
            }
            Assert.True(odBoxShown);
            Assert.Equal((1.5, 2.0, 3), (od, weight, count));
        }

        [Fact]
        public void CancelledCableAndRollerBoxesKeepTheValuesWhateverTheBoxesHold()
        {
            double od = 1, weight = 2, tension = 3, radius = 4;
            int count = 5;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (form == null) return;
                    // The timer is not stopped, so the same handler also answers the roller dialog
                    // that follows. Blanking every box first shows that Cancel ignores what the
                    // boxes hold.
                    foreach (var box in form.Controls.OfType<TextBox>()) box.Text = "";
                    ((Button)form.CancelButton).PerformClick();
                };
                timer.Start();
                Assert.Equal(DialogResult.Cancel, Util.InputCableInfo("Cable", ref od, ref weight, ref count));
                Assert.Equal(DialogResult.Cancel, Util.InputRollerInfo("Roller", ref tension, ref radius));
            }
            // All five ref values keep the numbers they started with.
            Assert.Equal((1.0, 2.0, 5, 3.0, 4.0), (od, weight, count, tension, radius));
        }
    }
}
