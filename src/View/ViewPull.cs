using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.Properties;

namespace PullPlanner.View
{
    /// <summary>
    /// The editor of one pull file, an MDI child of the main window. The job data, cables and
    /// route are bound to the pull; the calculations, the COF and lubricant dialogs, the bend
    /// calculator, the report, the Excel export and the save all run from here.
    /// </summary>
    public partial class ViewPull : DevExpress.XtraEditors.XtraForm
    {
        public PullIni AppInfo { get; set; }
        public PullDataRepository Repository { get; set; }
        /// <summary>The pull being edited; null when the file could not be read.</summary>
        public PullData FilePd => Repository.CurrentPull;
        public Calculations Calcs = new Calculations();
        /// <summary>
        /// Set while a calculation replaces the pull's lists, often many times over, so that the
        /// screen is refreshed once at the end instead of at every change.
        /// </summary>
        private bool _busy;
        private string _len, _force, _swp;
        private Control[] _bound = new Control[0];
        private double _cof;

        private static readonly List<KeyValuePair<string, string>> UpDownChoices = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("U", Resources.Up),
            new KeyValuePair<string, string>("D", Resources.Down), new KeyValuePair<string, string>("--", "--")
        };

        /// <summary>
        /// Reads the pull from fileName. When it can't be read, Repository.CurrentPull stays empty
        /// and Global.PullLoaded is cleared, and the main window doesn't show the form.
        /// </summary>
        public ViewPull(string fileName, PullIni appInfo)
        {
            InitializeComponent();
            Icon = Resources.pp40new;
            AppInfo = appInfo;
            Repository = new PullDataRepository();
            // The repository tells the user when the file can't be read, and gives no pull.
            Repository.CurrentPull = Repository.GetPullData(fileName);
            if (FilePd == null)
            {
                Global.PullLoaded = false;
                return;
            }
            // Saving goes back to the file that was opened, wherever it has been moved to.
            FilePd.FileName = fileName;
            SetUpUnitLabel(FilePd.Metoreng);
            var fields = new (Control Control, string Property, string DataMember)[]
            {
                (textJobName, "Text", "Jobname"), (textConduitId, "Text", "ConduitInnerDiameter"), (textIncoming, "Text", "Inconten"),
                (textCof, "Text", "COF"), (textMaxTension, "Text", "MaxTension"), (textMaxSwp, "Text", "MaxSWPressure"),
                (textManualWcf, "Text", "ManualWCF"), (textTarget, "Text", "TargetTension"),
                (checkTriplex, "Checked", "CableTriplex"), (checkPoor, "Checked", "ConduitPoor")
            };
            foreach (var field in fields)
                field.Control.DataBindings.Add(field.Property, FilePd, field.DataMember, true,
                    field.Control is CheckBox ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation);
            _bound = fields.Select(f => f.Control).ToArray();
            _cof = FilePd.COF;
            // With a handler attached, PullData marks its own changes (IsChanged, IsLubChanged).
            FilePd.PropertyChanged += FilePd_PropertyChanged;
            FilePd.IsChanged = false;
            FilePd.IsLubChanged = false;
            WindowState = FormWindowState.Maximized;
            RefreshView();
        }

        /// <summary>
        /// Shows the unit of each length, diameter, weight, force and pressure for "English",
        /// "KiloNewtons" or "Kilograms" (cable weights stay in kg/m for both metric choices).
        /// </summary>
        public void SetUpUnitLabel(string units)
        {
            bool english = units == "English", kn = units == "KiloNewtons";
            _len = english ? Resources._ft : "(m)";
            _force = english ? Resources.TextCap180D : kn ? Resources.TextCap180E : Resources.TextCap180F;
            _swp = english ? Resources.LblCap21A : kn ? "(kN/m)" : "(kg/m)";
            string dia = english ? Resources.Inches1 : "(mm)", weight = english ? Resources.LblCap21A : "(kg/m)", deg = Resources.DegreeSysmbolPar;
            labelConduitUnit.Text = dia;
            labelIncomingUnit.Text = labelMaxTensionUnit.Text = labelTargetUnit.Text = _force;
            labelMaxSwpUnit.Text = _swp;
            labelUnits.Text = "Units: " + (english ? "English" : kn ? Resources.KiloNewtons : Resources.Kilograms);

            Columns(gridCables, ("CableId", "#"), ("NumberOfCables", Resources.Number_of_Cables),
                ("CableOuterDiameter", $"{Resources.Cable_Outer_Diameter} {dia}"), ("CableWeight", $"{Resources.Cable_Weight} {weight}"));
            gridCables.Columns[0].ReadOnly = true;
            Columns(gridRoute, ("segID", Resources.LblCap73), ("ssAngle", $"{Resources.ResssSlope} {deg}"), ("ssUpDown", Resources.ResssSlopeDir),
                ("ssLengths", $"{Resources.TextCap163A} {_len}"), ("ssCOF", Resources.ResssCOF), ("bendType", Resources.TextCap172 + " " + Resources.TextCap173),
                ("bendUpDown", Resources.ResbendDirection), ("bendRads", $"{Resources.ResLabelBendRads} {_len}"), ("bendAngle", $"{Resources.ResbendAngle} {deg}"),
                ("bendCOF", Resources.ResbendCOF), ("RollerAdd", $"{Resources.RollerAdd} {_force}"), ("PPD", $"{Resources.PushPullDev} {_force}"));
            gridRoute.Columns[0].ReadOnly = gridRoute.Columns[5].ReadOnly = true;
            var results = new[]
            {
                ("segID", Resources.LblCap73), ("ssLengths", $"{Resources.TextCap163A} {_len}"), ("ssCOF", Resources.ResssCOF),
                ("ssTension", $"{Resources.TextCap163A} {Resources.TextCap180C} {_force}"), ("bendType", Resources.TextCap172),
                ("bendRads", $"{Resources.ResLabelBendRads} {_len}"), ("bendAngle", $"{Resources.ResbendAngle} {deg}"),
                ("bendLength", $"{Resources.BendLength} {_len}"), ("bendCOF", Resources.ResbendCOF),
                ("tension", $"{Resources.TextCap180C} {_force}"), ("sideWallPressure", $"{Resources.TextCap181} {Resources.TextCap189} {_swp}")
            };
            foreach (var grid in new[] { gridForward, gridReverse, gridBack }) Columns(grid, results);
            RefreshView();
        }

        private static void Columns(DataGridView grid, params (string Property, string Header)[] columns)
        {
            grid.Columns.Clear();
            foreach (var c in columns)
            {
                DataGridViewColumn column = c.Property.EndsWith("UpDown")
                    ? new DataGridViewComboBoxColumn { DataSource = UpDownChoices, ValueMember = "Key", DisplayMember = "Value", FlatStyle = FlatStyle.Flat }
                    : new DataGridViewTextBoxColumn();
                column.DataPropertyName = c.Property;
                column.HeaderText = c.Header;
                if (grid.ReadOnly) column.DefaultCellStyle.Format = "0.##";
                if (c.Property == "bendType") column.MinimumWidth = 90;
                grid.Columns.Add(column);
            }
        }

        #region Showing the pull

        private void FilePd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_busy) return;
            // A new conduit size, triplexing or manual factor changes the weight correction.
            if (e.PropertyName == "ConduitInnerDiameter" || e.PropertyName == "CableTriplex" || e.PropertyName == "ManualWCF")
                Run(() => Calcs.CalculateWeightCorrectionFactor(FilePd, "CID", 0));
            // A calculation writes the pull's COF into every segment that had none; those
            // segments are given none again so that they take the new COF.
            if (e.PropertyName == "COF")
            {
                foreach (var seg in FilePd.Segments)
                {
                    if (seg.ssCOF == _cof) seg.ssCOF = 0;
                    if (seg.bendCOF == _cof) seg.bendCOF = 0;
                }
                _cof = FilePd.COF;
            }
            RefreshView();
        }

        /// <summary>
        /// Runs a calculation with the screen refresh held back, then refreshes once.
        /// </summary>
        private void Run(Action calculation)
        {
            _busy = true;
            try { calculation(); }
            finally { _busy = false; }
            RefreshView();
        }

        /// <summary>
        /// The calculations replace the pull's lists, so the grids are pointed at the current ones;
        /// then the texts computed from the pull are rewritten.
        /// </summary>
        private void RefreshView()
        {
            var run = FilePd;
            if (run == null || _len == null) return;
            foreach (var (grid, list) in new (DataGridView, object)[]
                { (gridCables, run.Cables), (gridRoute, run.Segments), (gridForward, run.Segments), (gridReverse, run.RevSegments), (gridBack, run.BackCalcSegments) })
            {
                if (grid.DataSource != list) grid.DataSource = list;
                grid.Invalidate();
            }
            // Mono's bindings don't follow PropertyChanged, so the fields are read again here,
            // except the one being typed in.
            foreach (var control in _bound)
                if (!control.Focused)
                    foreach (Binding binding in control.DataBindings) binding.ReadValue();
            Text = $"{Resources.PullInfoFor}{run.Jobname} - {Path.GetFileName(run.FileName)}{(run.IsChanged ? " *" : "")}";
            labelLubricant.Text = $"{Resources.TextCap121}: {run.Lubricant}{Resources._with_Jacket}{run.Jacket}{Resources._and_Conduit}{run.Conduit}" +
                                  $"{Environment.NewLine}{Resources.LubricantBestCOFValue} {run.LubCOF:0.00}, {Resources.UnLubricatedCOFValue} {run.UnLubCOF:0.00}";
            labelCableInfo.Text = new Display().CableInfo(run);
            string nl = Environment.NewLine;
            labelTotals.Text = $"{Resources.LblCap112}{nl}{nl}" +
                               $"Straight length: {run.ssTotLength:0.0} {_len}{nl}" +
                               $"{Resources.BendLength}: {run.bendTotLength:0.0} {_len}{nl}" +
                               $"{Resources.LblCap111} {run.pullTotLength:0.0} {_len}{nl}" +
                               $"{Resources.TextCap185}: {run.Inconten:0.##} {_force}{nl}" +
                               $"Forward pull {Resources.TextCap180C.ToLower()}: {Last(run.Segments):0.##} {_force}{nl}" +
                               $"{Resources.ReversePull} {Resources.TextCap180C.ToLower()}: {Last(run.RevSegments):0.##} {_force}{nl}" +
                               $"{Resources.PullCOF.Trim()} {run.COF:0.00}";
            memoLube.Text = $"{Resources.TextCap116}:{run.LubeAmount}{nl}{Resources.LblCap111}{run.LubeLength}{nl}" +
                            $"{Resources.LblCap110}{run.LubeBend}{nl}{Resources.LblCap114}{run.LubeWeight}{nl}{Resources.LblCap113}{run.LubeFill}{nl}{nl}" +
                            $"{Resources.Lubricant_Notes}:{nl}{run.LubeNotes}";
            labelBackCof.Text = $"Back-calculated COF: {run.BackCalcCOF:0.000}    {Resources.LblCap111} {run.pullBackTotLength:0.0} {_len}";
        }

        private static double Last(BindingList<Segment> segments) => segments.Count == 0 ? 0 : segments[segments.Count - 1].tension;

        /// <summary>
        /// Bend types and directions are shown by name, and the results over the maximum tension
        /// or sidewall pressure are marked.
        /// </summary>
        private void segments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (e.RowIndex < 0 || !(grid.Rows[e.RowIndex].DataBoundItem is Segment seg)) return;
            bool over = false;
            switch (grid.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "bendType":
                    e.Value = Util.GetBendTypeDesc(seg.bendType);
                    e.FormattingApplied = true;
                    return;
                case "ssUpDown":
                case "bendUpDown":
                    e.Value = Util.GetUpDownDesc((string)e.Value);
                    e.FormattingApplied = true;
                    return;
                case "ssTension": over = seg.sstensionFlag; break;
                case "tension": over = seg.tensionFlag; break;
                case "sideWallPressure": over = seg.sidewallFlag; break;
            }
            if (!over || grid == gridRoute) return;
            e.CellStyle.BackColor = Color.MistyRose;
            e.CellStyle.ForeColor = Color.DarkRed;
            e.Value = e.Value + " X";
            e.FormattingApplied = true;
        }

        /// <summary>
        /// A direction drop-down can commit the caption it shows (Mono's does); the segment keeps
        /// its code.
        /// </summary>
        private void gridRoute_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(gridRoute.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) return;
            var cell = gridRoute[e.ColumnIndex, e.RowIndex];
            string code = UpDownChoices.FirstOrDefault(c => c.Value == (string)cell.Value).Key;
            if (code != null && code != (string)cell.Value) cell.Value = code;
        }

        #endregion

        #region Cables

        /// <summary>
        /// Cables are picked from the library until the user declines another.
        /// </summary>
        internal void AddLibraryCable()
        {
            bool another = true;
            while (another)
            {
                DBCable chosen = null;
                using (var picker = new EditCablesDataBase())
                {
                    picker.Controller.CableChosen += cable => { chosen = cable; picker.Close(); };
                    picker.ShowDialog();
                }
                string count = "1";
                if (chosen == null || Util.InputBox(Resources.Cables, Resources.Number_of_Cables, ref count, "") != DialogResult.OK) return;
                if (!int.TryParse(count, out int n) || n < 1)
                {
                    MessageBox.Show(Resources.Non_numeric_data_was_entered);
                    continue;
                }
                AddLibraryCable(chosen, n);
                using (var ask = new AnotherCable())
                    another = ask.ShowDialog() == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Adds a library cable count times, in the pull's units, then corrects the weight factor
        /// for it.
        /// </summary>
        internal void AddLibraryCable(DBCable cable, int count)
        {
            bool english = FilePd.Metoreng == "English";
            if (!string.IsNullOrEmpty(cable.Units) && (cable.Units == "English") != english)
                cable = english
                    ? new DBCable { Name = cable.Name, OD = cable.OD / 25.4, WT = cable.WT / 1.48816, Units = "English" }
                    : new DBCable { Name = cable.Name, OD = cable.OD * 25.4, WT = cable.WT * 1.48816, Units = FilePd.Metoreng };
            FilePd.DbConvert(FilePd, cable, count);
            CableAdded();
        }

        internal void AddTypedCable()
        {
            double diameter = 0, weight = 0;
            int count = 1;
            try
            {
                if (Util.InputCableInfo(Resources.Cables, ref diameter, ref weight, ref count) != DialogResult.OK) return;
            }
            catch (FormatException)
            {
                MessageBox.Show(Resources.Non_numeric_data_was_entered);
                return;
            }
            AddCable(diameter, weight, count);
        }

        internal void AddCable(double diameter, double weight, int count)
        {
            FilePd.AddFromDB(FilePd, diameter, weight, count);
            CableAdded();
        }

        /// <summary>
        /// A cable too big for the conduit is taken off again by the calculation ("Button").
        /// </summary>
        private void CableAdded()
        {
            FilePd.IsChanged = true;
            Run(() => Calcs.CalculateWeightCorrectionFactor(FilePd, "Button", FilePd.Cables.Count - 1));
        }

        internal void RemoveCable()
        {
            if (gridCables.CurrentRow != null) RemoveCableAt(gridCables.CurrentRow.Index);
        }

        internal void RemoveCableAt(int index)
        {
            FilePd.Cables.RemoveAt(index);
            FilePd.ReorderCables();
            FilePd.IsChanged = true;
            Run(() =>
            {
                if (FilePd.Cables.Count == 0) Calcs.CalcCableTotals(FilePd);
                else Calcs.CalculateWeightCorrectionFactor(FilePd, "CID", 0);
            });
        }

        /// <summary>
        /// An edited cable that no longer fits is taken off by the calculation ("Grid"); that
        /// runs after the grid has finished its edit.
        /// </summary>
        private void gridCables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_busy || FilePd == null || e.RowIndex < 0) return;
            FilePd.IsChanged = true;
            int row = e.RowIndex;
            BeginInvoke((Action)(() => Run(() => Calcs.CalculateWeightCorrectionFactor(FilePd, "Grid", row))));
        }

        #endregion

        #region Route

        /// <summary>
        /// A new segment is a straight run with no bend until a bend type is picked.
        /// </summary>
        internal void AddSegment()
        {
            Repository.AddNewBlankSegment();
            var seg = FilePd.Segments[FilePd.Segments.Count - 1];
            seg.bendType = "N";
            seg.ssUpDown = seg.bendUpDown = "";
            FilePd.IsChanged = true;
            RefreshView();
        }

        internal void RemoveSegment()
        {
            if (gridRoute.CurrentRow == null) return;
            FilePd.Segments.RemoveAt(gridRoute.CurrentRow.Index);
            // The calculations find a segment's predecessor by its number.
            for (int i = 0; i < FilePd.Segments.Count; i++) FilePd.Segments[i].segID = i + 1;
            FilePd.IsChanged = true;
            RefreshView();
        }

        private static GalleryItemGroup BendTypeGroup()
        {
            var group = new GalleryItemGroup { Caption = Resources.Bend_Types };
            foreach (var (value, caption, image) in new (string, string, Image)[]
            {
                ("N", Resources.None, null), ("H", Resources.Horizontal, Resources.Horizontal1), ("VU", Resources.VerticalUp, Resources.VerticalUp1),
                ("VD", Resources.VerticalDown, Resources.VerticleDown), ("R", Resources.Roller1, null), ("PPD", Resources.PushPullDev, null)
            })
                group.Items.Add(new GalleryItem { Value = value, Caption = caption, Image = image });
            return group;
        }

        /// <summary>
        /// The bend type editor shows the type of the segment the cursor is on.
        /// </summary>
        private void gridRoute_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!(gridRoute.CurrentRow?.DataBoundItem is Segment seg)) return;
            _busy = true;
            try { galleryBendType.EditValue = seg.bendType; }
            finally { _busy = false; }
        }

        private void galleryBendType_EditValueChanged(object sender, EventArgs e)
        {
            if (_busy || gridRoute.CurrentRow == null || !(galleryBendType.EditValue is string type)) return;
            SetBendType(gridRoute.CurrentRow.Index, type);
        }

        /// <summary>
        /// A roller takes its added tension and radius from the roller input box.
        /// </summary>
        internal void SetBendType(int index, string type)
        {
            var seg = FilePd.Segments[index];
            if (type == "R")
            {
                double tension = seg.RollerAdd, radius = seg.bendRads;
                try
                {
                    if (Util.InputRollerInfo(Resources.Roller1, ref tension, ref radius) != DialogResult.OK) return;
                }
                catch (FormatException)
                {
                    MessageBox.Show(Resources.Non_numeric_data_was_entered);
                    return;
                }
                seg.RollerAdd = tension;
                seg.bendRads = radius;
            }
            seg.bendType = type;
            FilePd.IsChanged = true;
            RefreshView();
        }

        /// <summary>
        /// The wide-angle calculator gives one bend, or two when it splits one over 90 degrees.
        /// </summary>
        internal void WideAngle()
        {
            using (var calc = new WideAngleCalc(FilePd.Metoreng))
            {
                if (calc.ShowDialog() != DialogResult.OK || calc.Cancelled) return;
                // BendA1 is the first part as the dialog's closing left it; BendA can be worked
                // out again from the angle field as the dialog's fields lose focus.
                AddBend(calc.BendType1, calc.BendDirection1, calc.BendR, calc.BendA1);
                if (calc.BendA2 > 0) AddBend(calc.BendType2, calc.BendDirection2, calc.BendR, calc.BendA2);
                gridRoute.Focus();
            }
        }

        internal void AddBend(string type, string direction, double radius, double angle)
        {
            Repository.AddNewSegment(new Segment
            {
                ssUpDown = "", bendType = type,
                bendUpDown = direction, bendRads = radius, bendAngle = angle
            });
            FilePd.IsChanged = true;
            RefreshView();
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Puts the value being typed, in a field or a grid cell, into the pull.
        /// </summary>
        private void Commit()
        {
            if (ActiveControl != null)
                foreach (Binding binding in ActiveControl.DataBindings) binding.WriteValue();
            foreach (var grid in new[] { gridCables, gridRoute })
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        /// <summary>
        /// Weight correction, then forward and reverse tension and sidewall pressure, then the
        /// lubricant quantity.
        /// </summary>
        internal void Calculate()
        {
            Commit();
            if (!FilePd.CheckToCalcSeg())
            {
                MessageBox.Show("Enter the route first: at least one segment.", Resources.Error);
                return;
            }
            Run(() =>
            {
                Calcs.CalculateWeightCorrectionFactor(FilePd, "CID", 0);
                FilePd.RevSegments = FilePd.Segments.CopyList();
                Calcs.CalcStandard(FilePd);
                Calcs.CalcLub(FilePd);
            });
            tabs.SelectedTab = pageResults;
        }

        /// <summary>
        /// Finds the COF that gives the target tension at the end of the pull. The target is the
        /// calculated end tension until the user enters a measured one.
        /// </summary>
        internal void BackCalculate()
        {
            Commit();
            if (!FilePd.CheckToCalcSeg()) return;
            if (FilePd.BackCalcSegments.Count == 0) Calculate();
            Run(() => Calcs.BackCalculate(FilePd));
            tabs.SelectedTab = pageBack;
        }

        /// <summary>
        /// The dialogs select the pull's lubricant, conduit and jacket in their lists and fail on
        /// a choice the lists don't hold (a new pull has conduit and jacket "None"), so they are
        /// given the table row that matches the pull best, falling back to no lubricant.
        /// </summary>
        private Lubricant CurrentLubricant()
        {
            var row = new LubricantRepository().LubData
                .Where(x => x.LubricantName == FilePd.Lubricant || x.LubricantName == Resources.Un_Lubricated)
                .OrderByDescending(x => (x.LubricantName == FilePd.Lubricant ? 4 : 0) + (x.Conduit == FilePd.Conduit ? 2 : 0) + (x.Jacket == FilePd.Jacket ? 1 : 0))
                .First();
            return new Lubricant(row.LubricantName, row.Conduit, row.Jacket, row.COFLubricated, row.COFUnlubricated);
        }

        private void SetLubricant(string name, Lubricant lub)
        {
            FilePd.Lubricant = name;
            FilePd.Conduit = lub.Conduit;
            FilePd.Jacket = lub.Jacket;
            FilePd.LubCOF = lub.COFLubricated;
            FilePd.UnLubCOF = lub.COFUnlubricated;
            Run(() => Calcs.CalcLub(FilePd));
        }

        internal void ChooseCof()
        {
            using (var dialog = new COF(CurrentLubricant(), FilePd.COF, AppInfo.LubNumber, FilePd.Metoreng))
            {
                if (dialog.ShowDialog() != DialogResult.OK || dialog.thisCOF <= 0) return;
                SetLubricant(dialog.Lub1, dialog.ChosenLub);
                FilePd.COF = dialog.thisCOF;
            }
        }

        /// <summary>
        /// The chosen lubricant also sets the pull's COF: its lubricated value, or the
        /// unlubricated one for no lubricant; a manual COF is kept.
        /// </summary>
        internal void ChooseLubricant()
        {
            var lub = CurrentLubricant();
            using (var dialog = new Lub(lub, AppInfo.LubNumber))
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                SetLubricant(lub.LubricantName, lub);
                if (lub.LubricantName != Resources.Manual)
                    FilePd.COF = lub.LubricantName == Resources.Un_Lubricated ? lub.COFUnlubricated : lub.COFLubricated;
            }
        }

        #endregion

        #region Report, export, save

        internal void Print(bool reverse)
        {
            if (FilePd.RevSegments.Count == 0) Calculate();
            new PullPrint(FilePd, reverse).Show();
        }

        private void ExportClick()
        {
            using (var dialog = new SaveFileDialog
            {
                Filter = "Excel (*.xlsx)|*.xlsx", FileName = Path.GetFileNameWithoutExtension(FilePd.FileName) + ".xlsx",
                InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(FilePd.FileName))
            })
                if (dialog.ShowDialog() == DialogResult.OK) Export(dialog.FileName);
        }

        internal void Export(string fileName)
        {
            if (FilePd.RevSegments.Count == 0) Calculate();
            ExportData.CreatePullDataXLSX(fileName, FilePd);
        }

        internal void Save()
        {
            Commit();
            Repository.CreatePullDataXML(FilePd.FileName, FilePd);
            FilePd.IsChanged = false;
            FilePd.IsLubChanged = false;
            RefreshView();
        }

        private void ViewPull_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FilePd == null || !FilePd.IsChanged) return;
            switch (MessageBox.Show($"Save the changes to {Path.GetFileName(FilePd.FileName)}?", Text, MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes: Save(); break;
                case DialogResult.Cancel: e.Cancel = true; break;
            }
        }

        #endregion
    }
}
