/*
 * Exercises the main window and its dialogs without showing them. Each test first points the
 * static Util.PullPlannerIniFile at its own temporary copy of the shipped settings file, so no
 * test sees another test's saves. Field reads private controls and Call invokes private click
 * handlers by reflection. Results are checked both on the live objects and on the settings read
 * back from disk through SavedSettings. NewPullFile writes a minimal pull file in a chosen unit
 * system for the window to open.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    /// <summary>The main window and its dialogs, driven through their own handlers on a fresh settings file.</summary>
    public class PullTests
    {
        /// <summary>
        /// Must run before any form that reads or writes settings is constructed, since the
        /// settings path is static. The GUID name gives each call a separate file, and the copy
        /// needs PullPlannerIniFile.ppini beside the test assembly.
        /// </summary>
        static void FreshSettings()
        {
            Util.PullPlannerIniFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ppini");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PullPlannerIniFile.ppini"), Util.PullPlannerIniFile, true);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed designer field shows up here as
        /// a NullReferenceException rather than as an assertion failure.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Exceptions thrown inside the invoked handler reach the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Writes a pull with the given Metoreng value to a unique temporary path and returns that
        /// path, which is also stored in the pull's FileName.
        /// </summary>
        static string NewPullFile(string units)
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xpll");
            new PullDataRepository().CreatePullDataXML(file, new PullData { Metoreng = units, Runmode = "Standard", FileName = file, Jobname = "Test", IsNew = true, Lubricant = "Un-Lubricated", Jacket = "None", Conduit = "None" });
            return file;
        }

        /// <summary>
        /// Reads from disk rather than from the window, so a passing assertion proves the value was
        /// actually saved.
        /// </summary>
        static PullIni SavedSettings() => new PullDataRepository().GetPullINI(Util.PullPlannerIniFile);

        // Each test makes the main window as Program does and makes it an MDI container as Pull_Load
        // does; Pull_Load itself is not run, as it shows the registration dialog and message boxes.

        [Fact]
        public void OpeningAPullFileOpensItsWindowFirstInTheRecentListAndSavesTheSettings()
        {
            FreshSettings();
            var file = NewPullFile("Kilograms");
            // IsMdiContainer is needed because the opened pull becomes an MDI child of this
            // window.
            using (var pull = new Pull { IsMdiContainer = true })
            {
                pull.OpenSingleFile(file);
                var child = Assert.IsType<ViewPull>(Assert.Single(pull.MdiChildren));
                Assert.Equal("Kilograms", child.FilePd.Metoreng);
                Assert.Equal(file, pull.AppInfo.RecentFiles[0].FileName);
                // Opening a Kilograms file checks the Kilograms unit item and disables the English
                // one.
                Assert.True(Field<BarCheckItem>(pull, "bCIKilograms").Checked);
                Assert.False(Field<BarCheckItem>(pull, "bCIEnglish").Enabled);
            }
            // These checks run after the window is disposed, against the file on disk.
            Assert.Equal(file, SavedSettings().RecentFiles[0].FileName);
            Assert.Equal(file, SavedSettings().CurrentFile);
        }

        [Fact]
        public void TheUnitItemsSaveTheChosenUnitsOneAtATime()
        {
            FreshSettings();
            // No MDI container is needed because no pull is opened; PerformClick runs each item's
            // own handler.
            using (var pull = new Pull())
            {
                var kilograms = Field<BarCheckItem>(pull, "bCIKilograms");
                var newtons = Field<BarCheckItem>(pull, "bCINewtons");
                kilograms.PerformClick();
                Assert.Equal("Kilograms", SavedSettings().Units);
                // Choosing KiloNewtons saves it and unchecks Kilograms, so only one unit item is
                // checked at a time.
                newtons.PerformClick();
                Assert.Equal("KiloNewtons", SavedSettings().Units);
                Assert.False(kilograms.Checked);
                // Clicking the already checked item again leaves it checked rather than toggling
                // it off.
                newtons.PerformClick();
                Assert.True(newtons.Checked);
            }
        }

        [Fact]
        public void APullFileOnTheCommandLineOpensAtStart()
        {
            FreshSettings();
            var file = NewPullFile("English");
            // Passing a file to the constructor sets AppInfo.ReStart.
            using (var pull = new Pull(file) { IsMdiContainer = true })
            {
                Assert.True(pull.AppInfo.ReStart);
                // What Pull_Load does when ReStart is set.
                Call(pull, "bBIOpen_ItemClick", pull, null);
                Assert.IsType<ViewPull>(Assert.Single(pull.MdiChildren));
                // Opening the file clears ReStart, and the saved settings below show it cleared
                // too.
                Assert.False(pull.AppInfo.ReStart);
            }
            Assert.Equal(file, SavedSettings().RecentFiles[0].FileName);
            Assert.False(SavedSettings().ReStart);
        }

        [Fact]
        public void RegistrationRefusesAWrongKeyAndSavesNothing()
        {
            FreshSettings();
            using (var form = new Registration())
            {
                // A name too short to check is refused without a message box.
                Field<TextBox>(form, "textEditName").Text = "Bob";
                Field<TextBox>(form, "textEditKey").Text = "1234567890123";
                // The handler is called directly with a null sender; a refused entry must leave
                // DialogResult at something other than OK.
                Call(form, "simpleButtonOk_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            // Neither a serial nor a user name has been written to the fresh settings file.
            Assert.Equal("", Util.GetSN());
            Assert.Equal("", Util.GetRegUser());
        }

        [Fact]
        public void LubInitialShowsAndSavesOneLubricantPerBit()
        {
            FreshSettings();
            // 0x5 sets bits 0 and 2, so items 0 and 2 should open checked.
            Util.SaveLubNumber(0x5);
            using (var form = new LubInitial())
            {
                var list = Field<CheckedListBox>(form, "checkedListBoxLubs");
                Assert.Equal(11, list.Items.Count);
                Assert.Equal(new[] { 0, 2 }, new[] { list.CheckedIndices[0], list.CheckedIndices[1] });
                Assert.Equal(2, list.CheckedIndices.Count);
                list.SetItemChecked(0, false);
                // Unchecking item 0 and checking item 10 should save bits 2 and 10, giving 0x4 |
                // 0x400 = 0x404.
                list.SetItemChecked(10, true);
                Call(form, "simpleButtonOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal(0x4 | 0x400, Util.GetLubNumber());
        }

        [Fact]
        public void NewFileGivesTheNameAndDescriptionAndRefusesABlankName()
        {
            using (var form = new NewFile("/tmp/job.xpll"))
            {
                var name = Field<TextBox>(form, "textEditFileName");
                Assert.Equal("/tmp/job.xpll", name.Text);
                // A whitespace-only name is refused in the same way.
                name.Text = " ";
                Call(form, "simpleButtonOk_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                name.Text = "/tmp/other.xpll";
                Field<TextBox>(form, "memoEditDesc").Text = "Feeder 3";
                // A second OK on the same form, now with a real name, succeeds, and FileName and
                // PullDesc return the edited values.
                Call(form, "simpleButtonOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("/tmp/other.xpll", form.FileName);
                Assert.Equal("Feeder 3", form.PullDesc);
            }
        }
    }
}
