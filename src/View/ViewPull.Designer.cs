using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PullPlanner.Properties;

namespace PullPlanner.View
{
    partial class ViewPull
    {
        private TabControl tabs;
        private TabPage pagePull, pageRoute, pageResults, pageBack;
        private TextEdit textJobName, textConduitId, textIncoming, textCof, textMaxTension, textMaxSwp, textManualWcf, textTarget;
        private CheckBox checkTriplex, checkPoor;
        private LabelControl labelConduitUnit, labelIncomingUnit, labelMaxTensionUnit, labelMaxSwpUnit, labelTargetUnit,
            labelUnits, labelLubricant, labelCableInfo, labelTotals, labelBackCof;
        private DataGridView gridCables, gridRoute, gridForward, gridReverse, gridBack;
        private MemoEdit memoLube;
        private PPPopupGalleryEdit galleryBendType;

        /// <summary>
        /// Builds the screen in code: a row of commands over four pages (pull and cables, route,
        /// results, back-calculation). Captions come from the resources, plain English otherwise.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            var commands = Bar(DockStyle.Top,
                Cmd("Calculate", (s, e) => Calculate()),
                Cmd("Back-calculate COF", (s, e) => BackCalculate()),
                Cmd(Resources.LblCap53 + "...", (s, e) => ChooseCof()),
                Cmd(Resources._Lubricant + "...", (s, e) => ChooseLubricant()),
                Cmd("Print", (s, e) => Print(false)),
                Cmd("Print " + Resources.ReversePull, (s, e) => Print(true)),
                Cmd("Export to Excel...", (s, e) => ExportClick()),
                Cmd("Save", (s, e) => Save()));

            // Pull page: job data on the left, cables on the right.
            var job = new TableLayoutPanel { Dock = DockStyle.Left, Width = 440, ColumnCount = 3, AutoScroll = true, Padding = new Padding(6) };
            textJobName = Field(job, Resources.PullDescription, out _, 260);
            textConduitId = Field(job, Resources.Conduit_Inner_Diameter, out labelConduitUnit);
            textIncoming = Field(job, Resources.TextCap185, out labelIncomingUnit);
            textCof = Field(job, Resources.LblCap53, out _);
            textMaxTension = Field(job, "Maximum tension", out labelMaxTensionUnit);
            textMaxSwp = Field(job, "Maximum sidewall pressure", out labelMaxSwpUnit);
            textManualWcf = Field(job, "Manual weight correction factor", out _);
            checkTriplex = Check(job, "Triplexed cables");
            checkPoor = Check(job, Resources.ConduitCondition + Resources.Poor);
            labelUnits = Note(job);
            labelLubricant = Note(job);

            gridCables = Grid(false);
            gridCables.CellValueChanged += gridCables_CellValueChanged;
            labelCableInfo = new LabelControl { Dock = DockStyle.Bottom, AutoSize = false, Height = 150, Padding = new Padding(4) };
            var cables = new GroupBox { Dock = DockStyle.Fill, Text = Resources.Cables };
            cables.Controls.Add(gridCables);
            cables.Controls.Add(labelCableInfo);
            cables.Controls.Add(Bar(DockStyle.Top,
                Cmd("Add from library...", (s, e) => AddLibraryCable()),
                Cmd("Add cable...", (s, e) => AddTypedCable()),
                Cmd("Remove cable", (s, e) => RemoveCable())));
            pagePull = Page(Resources.Pull, cables, job);

            // Route page.
            gridRoute = Grid(false);
            gridRoute.CellValueChanged += (s, e) => { if (FilePd != null && !_busy) FilePd.IsChanged = true; };
            galleryBendType = new PPPopupGalleryEdit { Width = 160, ReadOnly = true };
            galleryBendType.Properties.Gallery.Groups.Add(BendTypeGroup());
            galleryBendType.Properties.Gallery.ImageSize = new Size(80, 40);
            galleryBendType.Properties.Gallery.ColumnCount = 3;
            galleryBendType.EditValueChanged += galleryBendType_EditValueChanged;
            gridRoute.CurrentCellChanged += gridRoute_CurrentCellChanged;
            gridRoute.CellValueChanged += gridRoute_CellValueChanged;
            pageRoute = Page(Resources.Segments, gridRoute, Bar(DockStyle.Top,
                Cmd("Add segment", (s, e) => AddSegment()),
                Cmd("Remove segment", (s, e) => RemoveSegment()),
                new Label { Text = Resources.Bend_Types + ":", AutoSize = true, Margin = new Padding(12, 8, 0, 0) },
                galleryBendType,
                Cmd(Resources.MenuCap94 + "...", (s, e) => WideAngle())));

            // Results page: forward over reverse, totals and lubricant at the side.
            gridForward = Grid(true);
            gridReverse = Grid(true);
            labelTotals = new LabelControl { Dock = DockStyle.Top, AutoSize = false, Height = 190 };
            memoLube = new MemoEdit { Dock = DockStyle.Fill, ReadOnly = true };
            var side = new Panel { Dock = DockStyle.Right, Width = 330, Padding = new Padding(4) };
            side.Controls.Add(memoLube);
            side.Controls.Add(labelTotals);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(gridForward);
            split.Panel1.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Forward pull" });
            split.Panel2.Controls.Add(gridReverse);
            split.Panel2.Controls.Add(new Label { Dock = DockStyle.Top, Text = Resources.ReversePull });
            pageResults = Page("Results", split, side,
                new Label { Dock = DockStyle.Bottom, ForeColor = Color.DarkRed, Text = "Red: " + Resources.DenotesTensionOrSidewallPressureExceeded });

            // Back-calculation page: the tension to reach, the COF found and its segments.
            gridBack = Grid(true);
            var back = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, Height = 64, Padding = new Padding(6) };
            textTarget = Field(back, "Target (measured) tension", out labelTargetUnit);
            labelBackCof = Note(back);
            pageBack = Page("Back-calculation", gridBack, back);

            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.AddRange(new[] { pagePull, pageRoute, pageResults, pageBack });
            Controls.Add(tabs);
            Controls.Add(commands);
            ClientSize = new Size(1150, 680);
            Name = "ViewPull";
            FormClosing += ViewPull_FormClosing;
            ResumeLayout(false);
        }

        private static Button Cmd(string caption, System.EventHandler click)
        {
            var b = new SimpleButton { Text = caption, AutoSize = true };
            b.Click += click;
            return b;
        }

        private static FlowLayoutPanel Bar(DockStyle dock, params Control[] controls)
        {
            var bar = new FlowLayoutPanel { Dock = dock, AutoSize = true, Padding = new Padding(2) };
            bar.Controls.AddRange(controls);
            return bar;
        }

        private static TabPage Page(string caption, params Control[] controls)
        {
            var page = new TabPage(caption);
            page.Controls.AddRange(controls);
            return page;
        }

        private static TextEdit Field(TableLayoutPanel table, string caption, out LabelControl unit, int width = 100)
        {
            var text = new TextEdit { Width = width };
            unit = new LabelControl { Margin = new Padding(3, 6, 3, 3) };
            table.Controls.Add(new LabelControl { Text = caption, Margin = new Padding(3, 6, 3, 3) });
            table.Controls.Add(text);
            if (width > 100) table.SetColumnSpan(text, 2);
            else table.Controls.Add(unit);
            return text;
        }

        private static CheckBox Check(TableLayoutPanel table, string caption)
        {
            var check = new CheckBox { Text = caption, AutoSize = true };
            table.Controls.Add(check);
            table.SetColumnSpan(check, 3);
            return check;
        }

        private static LabelControl Note(TableLayoutPanel table)
        {
            var label = new LabelControl { Margin = new Padding(3, 8, 3, 3) };
            table.Controls.Add(label);
            table.SetColumnSpan(label, 3);
            return label;
        }

        private DataGridView Grid(bool readOnly)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = readOnly, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.CellSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += segments_CellFormatting;
            return grid;
        }
    }
}
