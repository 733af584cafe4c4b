/*
 * Round-trips pull files and settings files through PullDataRepository. SamplePull fills every
 * constructor argument and adds cables and segments through the repository. AssertSameValues then
 * compares public properties reflectively, descending into lists, so a pull that is written and
 * read back must match value by value. Other tests cover a blank pull, an unreadable or missing
 * file that raises one error box and yields null, and settings shared between the repository and
 * Util's static methods through Util.PullPlannerIniFile. The settings file copied next to the test
 * binaries is checked as well.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using PullPlanner.Controllers;
using PullPlanner.Models;
using Xunit;

namespace PullPlanner.Tests
{
    public class PullDataRepositoryTests
    {
        /// <summary>
        /// Every call gives a new path, so tests never share a file.
        /// </summary>
        static string Temp(string ext) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);

        /// <summary>
        /// Every public value of a pull, built by the constructor that stores unrounded values,
        /// with cables and segments added through the repository.
        /// </summary>
        static PullData SamplePull(PullDataRepository repo)
        {
            // Values such as 12.346 and 12.344, 2.0 / 3, 0.1 + 0.2 and 1e-7 are compared with
            // Equals after reading back, so they must round-trip exactly and not merely to a few
            // decimals.
            var pd = new PullData(7, true, false, true, "Standard", "Job 1", 3.25, "Kilograms", 2, 5, 0.125, 0.4567, null, "notes",
                1.5, "2 gal", 0.15, 0.35, "b", "w", "l", "f", "PVC", "XLPE", null, null, new BindingList<CableCon>(),
                "cfg", "jam", "wcf", 3, 100.5, 12.346, 12.344, 1.005, 2.0 / 3, 14.456, 15.555, "/tmp/a.xpll",
                new BindingList<Segment>(), new BindingList<Segment> { new Segment { segID = 1, bendType = "R", RollerAdd = 0.1 + 0.2 } },
                new BindingList<Segment> { new Segment { segID = 1, tension = 1e-7, sidewallFlag = true } },
                45.5, 100.25, 1.1, 0.9, 1.23, 0.5, 8000, 6000, 500, true);
            // These properties are set after construction and are compared by AssertSameValues
            // like the rest.
            pd.SumSqOD = 1.23456;
            pd.ConduitFill = 0.4;
            pd.CableTriplex = true;
            pd.IsLubChanged = true;
            // The repository's Add methods act on CurrentPull, so it must be set before them.
            repo.CurrentPull = pd;
            repo.AddNewCable();
            // Together with the two AddNewCable calls, this gives the three cables with ids 1, 2
            // and 3 asserted later.
            pd.DbConvert(pd, new DBCable { OD = 1.1, WT = 2.2 }, 3);
            repo.AddNewCable();
            // The full segment and the blank one become segIDs 1 and 2, each stamped with the
            // pull's id 7.
            repo.AddNewSegment(new Segment { ssAngle = 10, ssUpDown = "U", ssLengths = 100.1, bendType = "H", bendAngle = 90, bendRads = 3, sstensionFlag = true });
            repo.AddNewBlankSegment();
            return pd;
        }

        static void AssertSameValues(object expected, object actual)
        {
            // IsChanged is skipped because a freshly read pull reports false while the edited
            // original reports true.
            foreach (var p in expected.GetType().GetProperties().Where(p => p.Name != "IsChanged"))
            {
                var e = p.GetValue(expected);
                var a = p.GetValue(actual);
                // Lists are compared by count and then element by element through recursion. Every
                // other value goes through object.Equals, so doubles need exact equality.
                if (e is IList list)
                {
                    var other = (IList)a;
                    Assert.Equal(list.Count, other.Count);
                    for (int i = 0; i < list.Count; i++)
                        AssertSameValues(list[i], other[i]);
                }
                else
                    Assert.True(Equals(e, a), p.Name + ": " + e + " != " + a);
            }
        }

        [Fact]
        public void PullWithCablesAndSegmentsReadsBackEqual()
        {
            var repo = new PullDataRepository();
            var pd = SamplePull(repo);
            // A subscriber is attached before Jobname changes, and the change must then set
            // IsChanged.
            pd.PropertyChanged += (s, e) => { };
            pd.Jobname = "Job 2";
            Assert.True(pd.IsChanged);
            Assert.Equal(new[] { 1, 2, 3 }, pd.Cables.Select(c => c.CableId));
            Assert.Equal(new[] { 1, 2 }, pd.Segments.Select(s => s.segID));
            Assert.All(pd.Segments, s => Assert.Equal(7, s.pullId));

            var file = Temp(".xpll");
            repo.CreatePullDataXML(file, pd);
            var again = new PullDataRepository();
            // The pull is read once by path and once through a StreamReader, and both must match
            // the original.
            again.CurrentPull = again.GetPullData(file);
            PullData fromReader;
            using (var sr = new StreamReader(file))
                fromReader = again.GetPullData(sr);
            // The using block has already disposed the reader, so the file can be deleted.
            File.Delete(file);

            AssertSameValues(pd, again.CurrentPull);
            AssertSameValues(pd, fromReader);
            Assert.Equal(0.125, again.CurrentPull.COF);
            // A null Lubricant must stay null rather than come back as an empty string.
            Assert.Null(again.CurrentPull.Lubricant);
            Assert.False(again.CurrentPull.IsChanged);
            // GetCableCons returns the pull's own Cables list and not a copy.
            Assert.Same(again.CurrentPull.Cables, again.GetCableCons(again.CurrentPull));
        }

        [Fact]
        public void BlankPullKeepsIsNewAndNextIdsFollowTheFile()
        {
            var repo = new PullDataRepository();
            var file = Temp(".xpll");
            // A pull from the default constructor is saved so that its IsNew flag can be checked
            // after reading.
            repo.CreatePullDataXML(file, new PullData { Jobname = "new", Lubricant = "Un-Lubricated" });
            repo.CurrentPull = repo.GetPullData(file);
            File.Delete(file);

            Assert.True(repo.CurrentPull.IsNew);
            Assert.Equal("Un-Lubricated", repo.CurrentPull.Lubricant);
            // With no cables or segments in the file, the next cable id and segID both start at 1.
            repo.AddNewCable();
            repo.AddNewBlankSegment();
            Assert.Equal(1, repo.CurrentPull.Cables.Single().CableId);
            Assert.Equal(1, repo.CurrentPull.Segments.Single().segID);
        }

        /// <summary>
        /// Runs the call while a timer closes any message box it shows, and gives back the
        /// captions of the boxes closed.
        /// </summary>
        static List<string> AnsweringMessageBoxes(Action act)
        {
            var captions = new List<string>();
            // No owner is excluded here, because these tests open no forms of their own; every
            // open form is closed and its caption kept.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The caption is read before Close, while the form is still valid.
                    captions.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return captions;
        }

        [Fact]
        public void UnreadablePullFileGivesNoCurrentPullAndTellsTheUser()
        {
            // CurrentPull starts non-null, so the later null proves that GetPullData returned
            // null.
            var repo = new PullDataRepository { CurrentPull = new PullData() };
            var file = Temp(".xpll");
            // The COF element cannot be parsed as a number, so reading the file fails.
            File.WriteAllText(file, "<PullData><COF>not a number</COF></PullData>");

            var captions = AnsweringMessageBoxes(() => repo.CurrentPull = repo.GetPullData(file));
            Assert.Null(repo.CurrentPull);
            // Exactly one box must appear, and its caption must be the Error resource.
            Assert.Equal(new[] { Properties.Resources.Error }, captions);

            // A missing file must also give null and exactly one box; its caption is not checked.
            captions = AnsweringMessageBoxes(() => repo.CurrentPull = repo.GetPullData(file + ".missing"));
            File.Delete(file);
            Assert.Null(repo.CurrentPull);
            Assert.Single(captions);
        }

        [Fact]
        public void SettingsWrittenByRepositoryAreReadByUtilAndUtilChangesByRepository()
        {
            var repo = new PullDataRepository();
            var file = Temp(".ppini");
            var stamp = DateTime.Now;
            var ini = new PullIni
            {
                Version = "4.0.1", CableFile = "/data/Cable.xdat", ConnectionToInternet = true, Culture = "fr",
                CurrentFile = "/p/b.xpll", DefaultPath = "/p", FirstTime = false, KeyCode = "K", LubNumber = 5,
                PPCertified = true, RegistrationName = "Ann", ReStart = false, SerialNumber = "S1", Units = "KiloNewtons",
                RecentFiles = new BindingList<RecentFile> { new RecentFile(stamp, "/p/b.xpll"), new RecentFile(stamp.AddDays(-1), "/p/a.xpll") }
            };
            repo.CreatePPIni(file, ini);
            // RecentFiles is a list, so its entries are compared property by property, including
            // their time stamps.
            AssertSameValues(ini, repo.GetPullINI(file));

            // Util's getters and savers use the file named by this static property, so it must be
            // set first. The setting stays in place for other tests that use Util.
            Util.PullPlannerIniFile = file;
            Assert.Equal("fr", Util.GetCulture());
            Assert.Equal(5, Util.GetLubNumber());
            Assert.Equal("S1", Util.GetSN());
            Assert.Equal("Ann", Util.GetRegUser());
            Assert.Equal("/p", Util.GetDefaultPath());
            Assert.Equal("/p/b.xpll", Util.GetCurrentFile());
            Assert.Equal("/data/Cable.xdat", Util.GetCableFile());

            Util.SaveUnits("Kilograms");
            Util.SaveCurrentFile("/p/c.xpll");
            Util.SaveLubNumber(2047);
            Util.SaveReStart(true);
            Util.SetCulture("de-DE");
            Util.SaveDefaultPath("/q");
            // The fourth registration argument is an empty string, and only the first three values
            // are read back.
            Util.SaveRegInfo("Bob", "S2", "K2", "");
            var read = repo.GetPullINI(file);
            File.Delete(file);

            Assert.Equal("Kilograms", read.Units);
            Assert.Equal("/p/c.xpll", read.CurrentFile);
            Assert.Equal(2047, read.LubNumber);
            Assert.True(read.ReStart);
            Assert.Equal("de-DE", read.Culture);
            Assert.Equal("/q", read.DefaultPath);
            Assert.Equal(new[] { "Bob", "S2", "K2" }, new[] { read.RegistrationName, read.SerialNumber, read.KeyCode });
            // The recent files are compared by name and exact ticks, so none of the Util saves may
            // rewrite them.
            Assert.Equal(ini.RecentFiles.Select(r => r.FileName + r.DTStamp.Ticks), read.RecentFiles.Select(r => r.FileName + r.DTStamp.Ticks));
        }

        [Fact]
        public void ShippedSettingsFileIsEnglishUnregisteredAndOffersEveryLubricant()
        {
            var file = Temp(".ppini");
            // The shipped file is copied so that the test edits its own copy.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PullPlannerIniFile.ppini"), file);
            var repo = new PullDataRepository();
            var ini = repo.GetPullINI(file);
            Assert.Equal(new[] { "en-US", "English", "", "", "" }, new[] { ini.Culture, ini.Units, ini.SerialNumber, ini.RegistrationName, ini.KeyCode });
            Assert.Equal(0x7FF, ini.LubNumber);
            Assert.Empty(ini.RecentFiles);

            Util.PullPlannerIniFile = file;
            Assert.True(Util.IniFileExsists());
            Assert.Equal("en-US", Util.GetCulture());
            Assert.Equal("", Util.GetSN());
            // The recent files must read back in the order they were saved.
            Util.SaveRecentFiles(new List<RecentFile> { new RecentFile(DateTime.Now, "/p/a.xpll"), new RecentFile(DateTime.Now, "/p/b.xpll") });
            Assert.Equal(new[] { "/p/a.xpll", "/p/b.xpll" }, repo.GetPullINI(file).RecentFiles.Select(r => r.FileName));

            // A settings file without a DefaultPath gets one.
            var doc = XDocument.Load(file);
            // The element sits at Root/PPIni/DefaultPath; removing it makes SaveDefaultPath add
            // the element rather than update it.
            doc.Root.Element("PPIni").Element("DefaultPath").Remove();
            doc.Save(file);
            Util.SaveDefaultPath("/q");
            Assert.Equal("/q", Util.GetDefaultPath());
            File.Delete(file);
        }
    }
}
