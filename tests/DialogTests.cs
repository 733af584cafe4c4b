/*
 * Exercises the COF, Lub and AnotherCable dialogs by showing them non-modally, setting their
 * private list boxes and text edit through reflection, and clicking their buttons with
 * PerformClick. Field reads a designer field by name, Choose picks the lubricant, conduit and
 * jacket entries, and AnsweringMessageBoxes runs an action while a timer closes the modal boxes it
 * raises. The COF tests check two outcomes of OK. Either the form closes and exposes the typed
 * coefficient and the chosen row, or, for a coefficient outside that row's range, one message box
 * opens and the form stays as it was. The Lub tests check the filled-in lubricant, cancelling, and
 * which lubricants a bit mask offers.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PullPlanner.Models;
using PullPlanner.Properties;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    /// <summary>The lubricant, COF and another-cable dialogs, shown under Xvfb and driven through their controls.</summary>
    public class DialogTests
    {
        /// <summary>
        /// GetField with Instance and NonPublic finds fields declared on the form's own runtime
        /// type. A misspelt name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than an assertion message.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Assigns SelectedValue on the three list boxes in the order lubricant, conduit, jacket.
        /// Each value must equal one of the items the form lists, or nothing is selected.
        /// </summary>
        private static void Choose(Form form, string lub, string conduit, string jacket)
        {
            // The field names are the designer's names and must change together with the form.
            Field<ListBoxControl>(form, "listBoxLub").SelectedValue = lub;
            Field<ListBoxControl>(form, "listBoxConduit").SelectedValue = conduit;
            Field<ListBoxControl>(form, "listBoxJacket").SelectedValue = jacket;
        }

        /// <summary>Runs the action, closing each message box it opens; returns how many it opened.</summary>
        private static int AnsweringMessageBoxes(Form owner, Action action)
        {
            // The counter is captured by the Tick lambda, so the ticks that fire while the action
            // blocks can increase it.
            int boxes = 0;
            // This is a Windows Forms timer, so Tick runs on the UI thread only while messages are
            // pumped. A modal message box pumps them, and that lets the timer close the box from
            // inside the blocked action.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog under test is left out, and only modal forms count. The collection is
                // copied with ToList because closing a form changes Application.OpenForms during
                // the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Modal).ToList())
                {
                    // A closed box is gone by the next tick, so each box is counted once.
                    boxes++;
                    box.Close();
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so no later tick can
            // close forms that belong to another test.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return boxes;
        }

        /// <summary>
        /// Starts from a Manual lubricant with None conduit and jacket and zero coefficients, an
        /// initial COF of cof and the lubricant mask 0x1 | 0x8. Show rather than ShowDialog keeps
        /// the test thread free to drive the form.
        /// </summary>
        private static COF ShowCOF(double cof)
        {
            // The last argument is passed to the form as the language text.
            var form = new COF(new Lubricant(Resources.Manual, Resources.None, Resources.None, 0, 0), cof, 0x1 | 0x8, "English");
            form.Show();
            return form;
        }

        private static void TypeAndOk(COF form, double cof)
        {
            // cof.ToString() uses the current culture, so the form has to parse the text with that
            // same culture.
            Field<TextEdit>(form, "textEditCOF").Text = cof.ToString();
            Field<SimpleButton>(form, "simpleButtonOk").PerformClick();
        }

        [Fact]
        public void COFReturnsTheTypedCOFAndTheChosenLubricantConduitAndJacket()
        {
            // The initial 0.5 is overwritten by the typed 0.2, which lies inside the chosen row's
            // range of 0.13 to 0.53.
            var form = ShowCOF(0.5);
            Choose(form, Resources.ListCap37, Resources.rigid_Steel, Resources.XLPE);
            TypeAndOk(form, 0.2);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // A form shown with Show is disposed when it closes, so IsDisposed shows that OK
            // closed it.
            Assert.True(form.IsDisposed);
            Assert.Equal(0.2, form.thisCOF);
            Assert.Equal(Resources.ListCap37, form.Lub1);
            Assert.Equal(Resources.ListCap37, form.ChosenLub.LubricantName);
            Assert.Equal(Resources.rigid_Steel, form.ChosenLub.Conduit);
            Assert.Equal(Resources.XLPE, form.ChosenLub.Jacket);
            Assert.Equal(0.13, form.ChosenLub.COFLubricated);
            Assert.Equal(0.53, form.ChosenLub.COFUnlubricated);
        }

        [Fact]
        public void COFRefusesACOFOutsideTheChosenRowsRange()
        {
            var form = ShowCOF(0.5);
            Choose(form, Resources.ListCap38, Resources.EMT, Resources.PVC);   // 0.27 to 0.59

            // A COF of 0.2 is below this row's lower bound of 0.27, so exactly one message box
            // opens and nothing is committed.
            Assert.Equal(1, AnsweringMessageBoxes(form, () => TypeAndOk(form, 0.2)));
            Assert.False(form.IsDisposed);
            Assert.Equal(DialogResult.None, form.DialogResult);
            // Lub1 still reads Manual, which shows that the refused OK did not store the chosen
            // lubricant.
            Assert.Equal(Resources.Manual, form.Lub1);

            // 0.3 lies within 0.27 to 0.59, so the second OK is accepted and closes the form.
            TypeAndOk(form, 0.3);
            Assert.True(form.IsDisposed);
            Assert.Equal(0.3, form.thisCOF);
            Assert.Equal(Resources.ListCap38, form.Lub1);
        }

        [Fact]
        public void COFTakesAnyCOFForManual()
        {
            var form = ShowCOF(0.5);
            // A real row is chosen first and Manual second, so the test shows that switching back
            // drops the earlier row's range and 0.45 is taken.
            Choose(form, Resources.ListCap37, Resources.PVC, Resources.HDPE);
            Choose(form, Resources.Manual, Resources.None, Resources.None);
            TypeAndOk(form, 0.45);

            Assert.True(form.IsDisposed);
            Assert.Equal(0.45, form.thisCOF);
            Assert.Equal(Resources.Manual, form.Lub1);
        }

        [Fact]
        public void LubReturnsTheChosenLubricantWithItsTwoCoefficients()
        {
            var lubricant = new Lubricant(Resources.Manual, Resources.None, Resources.None, 0, 0);
            var form = new Lub(lubricant, 0x1 | 0x8);
            form.Show();
            Choose(form, Resources.ListCap38, Resources.rigid_Steel, Resources.PVC);
            Field<SimpleButton>(form, "simpleButtonOk").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.IsDisposed);
            // Assert.Same shows that the dialog fills in the instance it was given rather than
            // returning a new lubricant.
            Assert.Same(lubricant, form.ChosenLub);
            Assert.Equal(Resources.ListCap38, lubricant.LubricantName);
            Assert.Equal(Resources.rigid_Steel, lubricant.Conduit);
            Assert.Equal(Resources.PVC, lubricant.Jacket);
            Assert.Equal(0.13, lubricant.COFLubricated);
            Assert.Equal(0.57, lubricant.COFUnlubricated);
        }

        [Fact]
        public void LubCancelledAfterAChoiceLeavesTheLubricantAsItWas()
        {
            var lubricant = new Lubricant(Resources.Manual, Resources.None, Resources.None, 0, 0);
            // The using block disposes the form, because Cancel is not asserted to close it.
            using (var form = new Lub(lubricant, 0x1 | 0x8))
            {
                form.Show();
                Choose(form, Resources.ListCap38, Resources.rigid_Steel, Resources.PVC);
                Field<SimpleButton>(form, "simpleButtonCancel").PerformClick();
            }
            Assert.Equal(new[] { Resources.Manual, Resources.None, Resources.None }, new[] { lubricant.LubricantName, lubricant.Conduit, lubricant.Jacket });
        }

        [Fact]
        public void LubOffersTheLubricantsWhoseBitsAreSet()
        {
            // This mask differs from the other tests' mask, and the expected offer list follows
            // from it.
            var form = new Lub(new Lubricant(Resources.Manual, Resources.None, Resources.None, 0, 0), 0x1 | 0x80);
            form.Show();
            // The items are read before Close disposes the list box; Cast<string> requires every
            // item to be a string.
            var offered = Field<ListBoxControl>(form, "listBoxLub").Items.Cast<string>().ToArray();
            form.Close();

            Assert.Equal(new[] { Resources.Manual, Resources.Un_Lubricated, Resources.ListCap37, Resources.PolywaterPR }, offered);
        }

        [Fact]
        public void AnotherCableAnswersYesOrNo()
        {
            // Each tuple pairs a designer button name with the DialogResult it must set, and a
            // fresh form is created for each pair.
            foreach (var (button, answer) in new[] { ("simpleButton1", DialogResult.Yes), ("simpleButton2", DialogResult.No) })
            {
                var form = new AnotherCable();
                form.Show();
                Field<SimpleButton>(form, button).PerformClick();
                // The result is read before Close so that the click alone is shown to set it.
                Assert.Equal(answer, form.DialogResult);
                form.Close();
            }
        }
    }
}
