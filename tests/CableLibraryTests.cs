/*
 * Drives the cable library form and the cable edit dialog through their real controls, looked up
 * by name, and checks what DBCablesRepository reads back from the cable file. The constructor
 * gives each test its own temporary folder and points Util.PullPlannerIniFile at a settings file
 * there, and Dispose puts the old path back and removes the folder. Changes go through
 * EditDBCable, whose returned cable is handed to the library's LoadCable. The Save button then
 * writes the file, and a fresh library form shows what was stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    public class CableLibraryTests : IDisposable
    {
        /// <summary>
        /// The Guid keeps each test's folder separate, so a cable file saved by one test is never
        /// seen by another.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cables-" + Guid.NewGuid().ToString("N"));
        private readonly string cableFile;
        /// <summary>
        /// Util.PullPlannerIniFile is static, so its value is kept here for Dispose to restore.
        /// </summary>
        private readonly string oldIni = Util.PullPlannerIniFile;

        public CableLibraryTests()
        {
            Directory.CreateDirectory(dir);
            // The lib subfolder is not created here, so the first test starts with no cable file
            // at all.
            cableFile = Path.Combine(dir, "lib", "Cable.xdat");
            Util.PullPlannerIniFile = Path.Combine(dir, "settings.ppini");
            // The settings file holds only the cable file path, as Root/PPIni/CableFile.
            new XDocument(new XElement("Root", new XElement("PPIni", new XElement("CableFile", cableFile)))).Save(Util.PullPlannerIniFile);
        }

        public void Dispose()
        {
            Util.PullPlannerIniFile = oldIni;
            // A recursive delete, so the lib folder and any saved cable file go too.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Controls.Find with true searches nested controls. Single throws if no control, or more
        /// than one, has the name, so a renamed control fails the test here.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static EditCablesDataBase OpenLibrary()
        {
            var view = new EditCablesDataBase();
            // Show rather than ShowDialog, so the test can go on working the form while it is
            // open.
            view.Show();
            return view;
        }

        /// <summary>
        /// Cables are read from the rows' bound items, in row order, so the check sees what the
        /// grid shows.
        /// </summary>
        private static List<DBCable> GridCables(EditCablesDataBase view) =>
            Find<DataGridView>(view, "dataGridViewCables").Rows.Cast<DataGridViewRow>().Select(r => (DBCable)r.DataBoundItem).ToList();

        private static void SelectRow(EditCablesDataBase view, int row)
        {
            var grid = Find<DataGridView>(view, "dataGridViewCables");
            // Moving CurrentCell selects that row; SelectedCable and the Delete and Select buttons
            // then act on it.
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        /// <summary>Runs EditDBCable as the library's Add/Edit does, typing the values and pressing OK.</summary>
        private static DBCable EditThroughDialog(string action, DBCable cable, string name, string od, string wt, string units)
        {
            // Action and Cable are set before Show, as the library's Add and Edit do.
            using (var form = new EditDBCable { Action = action, Cable = cable })
            {
                form.Show();
                Find<TextBox>(form, "textEditName").Text = name;
                Find<TextBox>(form, "textEditOD").Text = od;
                Find<TextBox>(form, "textEditWt").Text = wt;
                Find<ComboBox>(form, "comboBoxEditUnits").SelectedItem = units;
                Find<Button>(form, "simpleButtonOk").PerformClick();
                // OK leaves DialogResult.OK only when the dialog accepted the typed values;
                // form.Cable is then returned for LoadCable.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                return form.Cable;
            }
        }

        private List<DBCable> FileCables() => new DBCablesRepository(cableFile).GetDBCables().ToList();

        [Fact]
        public void AddedAndEditedCablesAreSavedAndShownAfterReopening()
        {
            Assert.False(File.Exists(cableFile));
            var view = OpenLibrary();
            Assert.Empty(GridCables(view));
            view.LoadCable(EditThroughDialog("Add", new DBCable { Id = 1 }, "3/C 500 kcmil", "2.5", "5.1", "English"));
            // ToString uses the current culture, so the typed decimal separator matches the
            // running culture.
            view.LoadCable(EditThroughDialog("Add", new DBCable { Id = 2 }, "1/C 240 mm2", (30.5).ToString(), (2.9).ToString(), "Metric"));
            SelectRow(view, 0);
            // Editing row 0 replaces its values; the saved file keeps the edited cable first and
            // the second one after it.
            view.LoadCable(EditThroughDialog("Edit", view.SelectedCable, "3/C 750 kcmil", "2.75", "6.2", "English"));
            // Nothing reaches the file until Save is clicked; FileCables below reads what it
            // wrote.
            Find<Button>(view, "simpleButtonSave").PerformClick();
            view.Close();

            var saved = FileCables();
            Assert.Equal(new[] { "3/C 750 kcmil", "1/C 240 mm2" }, saved.Select(x => x.Name));
            Assert.Equal(2.75, saved[0].OD);
            Assert.Equal(6.2, saved[0].WT);
            Assert.Equal("Metric", saved[1].Units);
            Assert.Equal(30.5, saved[1].OD);

            // A new form, so the grid is filled from the file rather than from the closed form.
            view = OpenLibrary();
            Assert.Equal(new[] { "3/C 750 kcmil", "1/C 240 mm2" }, GridCables(view).Select(x => x.Name));
            view.Close();
        }

        [Fact]
        public void DeletedCableIsGoneFromTheFile()
        {
            // The file is seeded through the repository, bypassing the UI; SaveDBCables takes the
            // path again as its last argument.
            new DBCablesRepository(cableFile).SaveDBCables(new List<DBCable> {
                new DBCable { Id = 1, Name = "A", Units = "English" }, new DBCable { Id = 2, Name = "B", Units = "English" } }, cableFile);
            var view = OpenLibrary();
            SelectRow(view, 1);
            Find<Button>(view, "simpleButtonDelete").PerformClick();
            // Delete removes the row from the grid at once; the file changes only after Save.
            Assert.Equal(new[] { "A" }, GridCables(view).Select(x => x.Name));
            Find<Button>(view, "simpleButtonSave").PerformClick();
            view.Close();
            Assert.Equal(new[] { "A" }, FileCables().Select(x => x.Name));
        }

        [Fact]
        public void SelectingACableHandsItOn()
        {
            new DBCablesRepository(cableFile).SaveDBCables(new List<DBCable> {
                new DBCable { Id = 1, Name = "A", OD = 1 }, new DBCable { Id = 2, Name = "B", OD = 2 } }, cableFile);
            var view = OpenLibrary();
            DBCable chosen = null;
            // The handler keeps the cable that the Select button hands on through CableChosen.
            view.Controller.CableChosen += c => chosen = c;
            SelectRow(view, 1);
            Find<Button>(view, "simpleButtonSelect").PerformClick();
            Assert.Equal("B", chosen.Name);
            // OD 2 shows the whole cable from row 1 was handed on, not only its name.
            Assert.Equal(2, chosen.OD);
            view.Close();
        }

        [Theory]
        [InlineData("English", "inches", "lbs/ft")]
        [InlineData("Metric", "mm", "kgs/m")]
        public void EditDBCableShowsTheCableWithItsUnitLabels(string units, string odUnits, string weightUnits)
        {
            // Runs once per unit system; the labels next to OD and weight follow the cable's
            // Units.
            var cable = new DBCable { Id = 7, Name = "Feeder", Type = "XLPE", OD = 1.5, WT = 3.25, Units = units };
            using (var form = new EditDBCable { Action = "Edit", Cable = cable })
            {
                form.Show();
                Assert.Equal("Edit Cable", Find<GroupBox>(form, "groupControlEditcable").Text);
                Assert.Equal("7", Find<TextBox>(form, "textEditId").Text);
                Assert.Equal("Feeder", Find<TextBox>(form, "textEditName").Text);
                Assert.Equal("XLPE", Find<TextBox>(form, "textEditType").Text);
                // The expected text comes from double.ToString, so the check holds under any
                // culture.
                Assert.Equal(1.5.ToString(), Find<TextBox>(form, "textEditOD").Text);
                Assert.Equal(3.25.ToString(), Find<TextBox>(form, "textEditWt").Text);
                Assert.Equal(units, Find<ComboBox>(form, "comboBoxEditUnits").SelectedItem);
                Assert.Equal(odUnits, Find<Label>(form, "labelControlODUnits").Text);
                Assert.Equal(weightUnits, Find<Label>(form, "labelControlWieghtUnits").Text);
            }
        }
    }
}
