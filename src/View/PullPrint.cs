/*
 * Lays out a printable cable pull report for one PullData run inside the form's rich-edit control.
 * SetupRichEdit first scans the segments to decide which optional columns exist. It then writes a
 * 2×3 summary table with cable and lubricant text, a line with incoming tension and COF, and a
 * segment table that has a header row plus one row per segment. Cell text comes from the
 * SegmentFormat overloads and the SetupLub helpers. The parameterless constructor leaves the
 * document empty until SetupRichEdit is called after InitializeComponent. printPullReport builds a
 * separate padded plain-text report, and WriteToTextFile exports a grid to a .dat file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using PullPlanner.Controllers;
using PullPlanner.Models;
using System.IO;
using PullPlanner.Properties;

namespace PullPlanner.View {
    public partial class PullPrint : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Matched in SetupLubHeader, where a "Manual" lubricant gets the same "not set" header as
        /// "Un-Lubricated".
        /// </summary>
        private const string STR_Manual = "Manual";

        /// <summary>
        /// Supplies the cable description that SetupRichEdit writes into the merged left cell of
        /// the summary table through CableInfo(run).
        /// </summary>
        public Controllers.Display Disp = new Controllers.Display();

        /// <summary>
        /// Leaves the document blank. SetupRichEdit must run after this, because the controls it
        /// writes to exist only once InitializeComponent has run.
        /// </summary>
        public PullPrint() {
            InitializeComponent();
            Icon = Resources.pp40new;
        }

        /// <summary>
        /// Builds the form and fills the report at once. When reverse is true, the report uses
        /// RevSegments and is labelled as a reverse pull.
        /// </summary>
        public PullPrint(PullData run, bool reverse) {
            InitializeComponent();
            Icon = Resources.pp40new;
            SetupRichEdit(run, reverse);
        }

        /// <summary>
        /// Order matters here: the segment scan sets the optional column flags before the segment
        /// table is created, and the header and data loops then depend on those same flags to line
        /// up with columnCount.
        /// </summary>
        public void SetupRichEdit(PullData run, bool reverse) {
            List<Segment> Segments = new List<Segment>();

            // Row count is the segment count plus one header row. For example, 5 segments give a
            // 6-row table.
            int iRows = 0;
            // The base table has 14 columns: segment id, slope, slope direction, length, segment
            // COF, segment tension, bend type, bend direction, bend radius, bend angle, bend
            // length, bend COF, tension and sidewall pressure. Each optional device column adds
            // one, so columnCount ranges from 14 to 16.
            int columnCount = 14;
            // Shared column cursor. The header loop advances it and the per-segment lambda resets
            // it to 0 for each row, so every write lands in the next column in order.
            int cCol = 0;
            // The two max flags only choose whether the "X" legend line is printed. The Rollers
            // and PPDs flags also add table columns.
            bool maxSWP = false;
            bool maxTen = false;
            bool Rollers = false;
            bool PPDs = false;

            // The reverse direction reads RevSegments and the forward direction reads Segments,
            // and each list is copied with ToList.
            if (reverse) {
                Segments = run.RevSegments.ToList();
                iRows = (run.RevSegments.Count + 1);
            }
            else {
                Segments = run.Segments.ToList();
                iRows = (run.Segments.Count + 1);
            }

            // A single pass sets each flag if any segment qualifies. A segment whose bendType is
            // "R" turns on the roller column for every row, not just its own.
            Segments.ForEach(x => {
                if (x.bendType == "R") {
                    Rollers = true;
                }
                if (x.bendType =="PPD") {
                    PPDs = true;
                }
                if (x.sidewallFlag)
                    maxSWP = true;

                if (x.tensionFlag)
                    maxTen = true;
                // Either the straight-section tension flag or the bend tension flag sets maxTen,
                // so both kinds of overrun trigger the legend.
                if (x.sstensionFlag)
                    maxTen = true;
                });

            // Each device type found adds exactly one column. With both rollers and PPDs present,
            // columnCount becomes 16.
            if(Rollers) {
                columnCount = columnCount + 1;
            }
            if(PPDs) {
                columnCount = columnCount + 1;
            }
            var doc = richEditControlPull.Document;

            #region Set Default Font and Document Properties:
            // Document-wide defaults: 8pt Arial, inch units, and US Letter landscape with 1-inch
            // margins on all sides. The margin values are in inches because Unit is set on the
            // line before them.
            doc.BeginUpdate();
            doc.DefaultCharacterProperties.FontName = "Arial";
            doc.DefaultCharacterProperties.FontSize = 8f;
            doc.Unit = DevExpress.Office.DocumentUnit.Inch;
            doc.Sections[0].Page.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            doc.Sections[0].Page.Landscape = true;
            doc.Sections[0].Margins.Left = 1.0f;
            doc.Sections[0].Margins.Top = 1.0f;
            doc.Sections[0].Margins.Right = 1.0f;
            doc.Sections[0].Margins.Bottom = 1.0f;
            #endregion
           
            #region Set Footer:
            // The footer and header are written into the odd-page header/footer of the first
            // section only.
            var footerUpdater = richEditControlPull.Document.Sections[0].BeginUpdateFooter(DevExpress.XtraRichEdit.API.Native.HeaderFooterType.Odd);
            footerUpdater.InsertText(footerUpdater.CreatePosition(0), Resources.ThePullPlanner40SoftwareUsesTheCablePullin);
            richEditControlPull.Document.Sections[0].EndUpdateFooter(footerUpdater);
            #endregion

            #region Set Header:
            var headerUpdater = richEditControlPull.Document.Sections[0].BeginUpdateHeader(DevExpress.XtraRichEdit.API.Native.HeaderFooterType.Odd);
            headerUpdater.InsertText(headerUpdater.CreatePosition(0), Resources.Report);
            richEditControlPull.Document.Sections[0].EndUpdateHeader(headerUpdater);
            #endregion
            // The summary table starts as 2 rows by 3 columns at the end of the document and is
            // reshaped by the merges that follow.
            var table = doc.Tables.Create(doc.Range.End, 2, 3, DevExpress.XtraRichEdit.API.Native.AutoFitBehaviorType.FixedColumnWidth);
            table.PreferredWidthType = DevExpress.XtraRichEdit.API.Native.WidthType.Auto;
            // Merges column 0 down both rows into one tall cell, which later receives the cable
            // information.
            table.MergeCells(table.LastRow.Cells[0], table.FirstRow.Cells[0]);
            // Merges columns 1 and 2 of the first row so that the lubricant header spans the width
            // of the two text cells below it.
            table.MergeCells(table.FirstRow.Cells[2], table.FirstRow.Cells[1]);
            table.TableLayout = DevExpress.XtraRichEdit.API.Native.TableLayoutType.Autofit;

            // Sets the font on the table's range explicitly, on top of the document default set
            // earlier.
            var properties = doc.BeginUpdateCharacters(table.Range);
            properties.FontSize = 8;
            properties.FontName = "Arial";
            doc.EndUpdateCharacters(properties);

            //assign table cell preferred width
            table.Rows[0].Cells[0].PreferredWidth = 6000f;
            // Makes the cable info cell wide and fixed at 6000, with each lubricant cell fixed at
            // 2500.
            table.Rows[0].Cells[0].PreferredWidthType = DevExpress.XtraRichEdit.API.Native.WidthType.Fixed;
            table.Rows[1].Cells[1].PreferredWidth = 2500f;
            table.Rows[1].Cells[1].PreferredWidthType = DevExpress.XtraRichEdit.API.Native.WidthType.Fixed;
            table.Rows[1].Cells[2].PreferredWidth = 2500f;
            table.Rows[1].Cells[2].PreferredWidthType = DevExpress.XtraRichEdit.API.Native.WidthType.Fixed;  
            doc.EndUpdate();
            // In a reverse pull, the cable cell begins with the reverse-pull label on its own
            // line, followed by the same cable info as a forward pull.
            if (reverse)
                doc.InsertText(table[0, 0].Range.Start, $"{Resources.ReversePull}{System.Environment.NewLine}{Disp.CableInfo(run)}");
            else
                doc.InsertText(table[0, 0].Range.Start, Disp.CableInfo(run));
            // After the merges, table[0,1] is the wide header cell, and table[1,1] and table[1,2]
            // are the two lubricant text cells below it.
            doc.InsertText(table[0, 1].Range.Start, SetupLubHeader(run));
            doc.InsertText(table[1, 1].Range.Start, SetupLubText1(run));
            // When Lubricant equals Resources.Un_Lubricated, the second lubricant cell stays
            // empty.
            if(run.Lubricant != Resources.Un_Lubricated)
                doc.InsertText(table[1, 2].Range.Start, SetupLubText2(run));

            doc.AppendText($"{System.Environment.NewLine}");

            // The unit suffix is set only for "English", "Kilograms" and "KiloNewtons". Any other
            // Metoreng value leaves tensionUnit empty, and the tension prints with no unit.
            string tensionUnit = String.Empty;
            // Each known unit system overwrites the empty default. The three values are mutually
            // exclusive, so at most one of these assignments runs.
            if (run.Metoreng == "English") {
                 tensionUnit =  Resources.TextCap180D2;
            }
            if (run.Metoreng == "Kilograms") {
                 tensionUnit =  Resources.InptCap20;
            }
            if (run.Metoreng == "KiloNewtons") {
                 tensionUnit =  Resources.TextCap180E2;
            }
            // Example: with Inconten 500 and English units, this prints the incoming tension
            // label, then 500, then the English unit suffix.
            doc.AppendText($"{Resources.IncomingTension1}{run.Inconten} {tensionUnit}");
            doc.AppendText($"{Resources.PullCOF}{run.COF}");
            // The "X" legend is printed only when some segment was flagged, which matches the " X"
            // suffixes added to data cells below.
            if (maxTen || maxSWP)
                doc.AppendText($"{"              X - " + Resources.DenotesTensionOrSidewallPressureExceeded}");
            doc.AppendText($"{System.Environment.NewLine}");
            doc.AppendText($"{System.Environment.NewLine}");
            // The segment table uses the iRows and columnCount values computed above. Any column
            // added to the header or data loops must also be counted in columnCount, or the
            // table[...] indexing runs past the last column.
            table = doc.Tables.Create(doc.Range.End, iRows, columnCount,  DevExpress.XtraRichEdit.API.Native.AutoFitBehaviorType.FixedColumnWidth);
            // The data table uses 7pt type, one size smaller than the 8pt summary table.
            table.TableLayout = DevExpress.XtraRichEdit.API.Native.TableLayoutType.Autofit;
            var properties2 = doc.BeginUpdateCharacters(table.Range);
            properties2.FontSize = 7;
            properties2.FontName = "Arial";
            doc.EndUpdateCharacters(properties2);
            doc.EndUpdate();
          
            /* Pull Plan Report */

            doc.InsertText(table[0, cCol].Range.Start, headersegID); cCol++;
            // Header row 0 follows a fixed column order. The data loop below must write its
            // columns in the same order, or values end up under the wrong heading.
            doc.InsertText(table[0, cCol].Range.Start, headerssAngle); cCol++;
            doc.InsertText(table[0, cCol].Range.Start, headerssUpDown); cCol++;
            // Length headers come in only two variants: feet for "English" and metres for
            // everything else.
            if(run.Metoreng=="English")
            {
                doc.InsertText(table[0, cCol].Range.Start, headerssLengthsft); cCol++;
            } else
            {
                doc.InsertText(table[0, cCol].Range.Start, headerssLengthsm); cCol++;
            }
            
            doc.InsertText(table[0, cCol].Range.Start, headerssCOF); cCol++;
            // Only the three known unit systems write a tension header. For any other value the
            // cell stays blank, but the cursor still advances past it.
            if (run.Metoreng == "English") {
                doc.InsertText(table[0, cCol].Range.Start, headerssTension + Resources.TextCap180D);           
            }

            if (run.Metoreng == "Kilograms")
            {
                doc.InsertText(table[0, cCol].Range.Start, headerssTension + Resources.TextCap180F);
            }
            if (run.Metoreng == "KiloNewtons")
            {
                doc.InsertText(table[0, cCol].Range.Start, headerssTension + Resources.TextCap180E);
            }
            // The cursor advances outside the unit checks, so the column count stays the same
            // whatever the unit system.
            cCol++;
            doc.InsertText(table[0, cCol].Range.Start, headerbendType); cCol++;
            // The roller column header is written only when a segment had bendType "R", which
            // matches the extra column counted into columnCount.
            if (Rollers) {
                if (run.Metoreng == "English") {
                    doc.InsertText(table[0, cCol].Range.Start, headerRollerAdd + Resources.TextCap180D);
                }
                if (run.Metoreng == "Kilograms") {
                    doc.InsertText(table[0, cCol].Range.Start, headerRollerAdd + Resources.TextCap180F);
                }
                if (run.Metoreng == "KiloNewtons") {
                    doc.InsertText(table[0, cCol].Range.Start, headerRollerAdd + Resources.TextCap180E);
                }
                    // Like the tension column, this advance happens even when no unit check
                    // matched.
                    cCol++;
            }
            if (PPDs) {
                if (run.Metoreng == "English") {
                    doc.InsertText(table[0, cCol].Range.Start, headerPPD + Resources.TextCap180D);
                }
                if (run.Metoreng == "Kilograms") {
                    doc.InsertText(table[0, cCol].Range.Start, headerPPD + Resources.TextCap180F);
                }
                if (run.Metoreng == "KiloNewtons") {
                    doc.InsertText(table[0, cCol].Range.Start, headerPPD + Resources.TextCap180E);
                }
                cCol++;
            }
            // The remaining headers are bend direction, bend radius, bend angle, bend length, bend
            // COF, bend tension and sidewall pressure.
            doc.InsertText(table[0, cCol].Range.Start, headerbendUpDown); cCol++;
            if (run.Metoreng == "English") {
                doc.InsertText(table[0, cCol].Range.Start, Resources.ResLabelBendRadsft); cCol++;
            }
            else {
                doc.InsertText(table[0, cCol].Range.Start, Resources.ResLabelBendRadsm); cCol++;
            }                
            doc.InsertText(table[0, cCol].Range.Start, headerbendAngle); cCol++;
            if (run.Metoreng == "English") {
                doc.InsertText(table[0, cCol].Range.Start, Resources.BendLength + System.Environment.NewLine + Resources.TextCap177B); cCol++;
            }
            else {
                doc.InsertText(table[0, cCol].Range.Start, Resources.BendLength + System.Environment.NewLine + Resources.TextCap178B); cCol++;
            }              
            doc.InsertText(table[0, cCol].Range.Start, headerbendCOF); cCol++;
            if (run.Metoreng == "English") {
                doc.InsertText(table[0, cCol].Range.Start, headertension + Resources.TextCap180D);
            }
            if (run.Metoreng == "Kilograms") {
                doc.InsertText(table[0, cCol].Range.Start, headertension + Resources.TextCap180F);
            }
            if (run.Metoreng == "KiloNewtons") {
                doc.InsertText(table[0, cCol].Range.Start, headertension + Resources.TextCap180E);
            }
            // Advances past the bend tension header column, whichever unit check matched.
            cCol++;
            if (run.Metoreng == "English") {
                doc.InsertText(table[0, cCol].Range.Start, Resources.ResbendSideWallPresEng);
            }
            if (run.Metoreng == "Kilograms") {
                doc.InsertText(table[0, cCol].Range.Start, Resources.ResbendSideWallPresMetric1);
            }
            if (run.Metoreng == "KiloNewtons") {
                doc.InsertText(table[0, cCol].Range.Start, Resources.ResbendSideWallPresMetric2);
            }
            // After the final header, cCol equals columnCount, which confirms the header row
            // filled every column.
            cCol++;
            // Data starts on row 1 because row 0 holds the headers. rRow is captured by the lambda
            // and moves down one row per segment.
            int rRow = 1;
            /* Load Table Data */
            Segments.ForEach(x => {
                // Resetting the cursor for each segment keeps every data row aligned with column 0
                // of the header row.
                cCol = 0;
                doc.InsertText(table[rRow, cCol].Range.Start, x.segID.ToString()); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("ssAngle", x.ssAngle, run.Metoreng)); cCol++;
                // Direction and bend type are codes that the string overload turns into words. COF
                // values are written with plain ToString, so a zero COF prints "0", not "--".
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("ssUpDown", x.ssUpDown)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("ssLengths", x.ssLengths, run.Metoreng)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, x.ssCOF.ToString()); cCol++;
                // A flagged straight-section tension gets an " X" suffix, which ties it to the
                // legend line above the table.
                if (x.sstensionFlag)
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("ssTension", x.ssTension, run.Metoreng) + " X");
                else
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("ssTension", x.ssTension, run.Metoreng));
                cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("bendType", x.bendType)); cCol++;
                // Every row gets a roller and PPD cell when that column exists, including segments
                // without the device. A zero value there prints "--".
                if (Rollers) {
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("Roller", x.RollerAdd, run.Metoreng));
                    cCol++;
                }
                if(PPDs) {
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("PPD", x.PPD, run.Metoreng));
                    cCol++;
                }
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("bendUpDown", x.bendUpDown)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("bendRads", x.bendRads, run.Metoreng)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("bendAngle", x.bendAngle, run.Metoreng)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("bendLength", x.bendLength, run.Metoreng)); cCol++;
                doc.InsertText(table[rRow, cCol].Range.Start, x.bendCOF.ToString()); cCol++;
                // The bend tension and sidewall pressure cells use the same " X" marking as the
                // straight-section tension cell.
                if (x.tensionFlag)
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("tension", x.tension, run.Metoreng) + " X");
                else
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("tension", x.tension, run.Metoreng));
                cCol++;
                if (x.sidewallFlag)
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("sideWallPressure", x.sideWallPressure, run.Metoreng) + " X");
                else
                    doc.InsertText(table[rRow, cCol].Range.Start, SegmentFormat("sideWallPressure", x.sideWallPressure, run.Metoreng)); cCol++;
                // Moves to the next table row for the next segment.
                rRow++;
            });
        }
        #region Header Spaces
        /// <summary>
        /// Static header texts are built once from resources, and several use line breaks to stack
        /// a header over two or three lines.
        /// </summary>
        static string headersegID = $"{Environment.NewLine}{Resources.LblCap73}{Environment.NewLine} #";
        static string headerssAngle = Resources.ResssSlope;
        static string headerssUpDown = Resources.ResssSlopeDir;
        static string headerssLengthsft = Resources.ResLabelssLengthft;
        static string headerssLengthsm = Resources.ResLabelssLengthm;
        static string headerssCOF = Resources.ResssCOF;
        /// <summary>
        /// The tension header ends with a newline so that the unit text appended in SetupRichEdit
        /// prints on its own line.
        /// </summary>
        static string headerssTension = $"{Resources.TextCap180C}{Environment.NewLine}";
        static string headerbendType = $"{Resources.TextCap172}{Environment.NewLine}{Resources.TextCap173}";
        static string headerRollerAdd = $"{Resources.RollerAdd}";
        static string headerPPD = $"{Resources.PushNPullNDevice}";
        static string headerbendUpDown = Resources.ResbendDirection;
        static string headerbendRads = $"{Environment.NewLine}{Resources.TextCap172}{Environment.NewLine}";
        static string headerbendAngle = Resources.ResbendAngle + " " + Resources.DegreeSysmbolPar;
        static string headerbendLength = $"{Environment.NewLine}{Resources.TextCap172}{Environment.NewLine}";
        static string headerbendCOF = Resources.ResbendCOF;
        static string headertension = $"{Resources.TextCap180C}{Environment.NewLine}";
        static string headersideWallPressure = $"{Resources.TextCap181}{Environment.NewLine}{Resources.TextCap181D}{Environment.NewLine}";


        #endregion

        #region Segment Format for Table
        /// <summary>
        /// Return the formated segment member value for the record display.
        /// </summary>
        /// <param name="SegMember">the segment member to retrieve</param>
        /// <param name="Value">the value of the segment</param>
        /// <returns>a formatted sting</returns>
        public string SegmentFormat(string SegMember, string Value)
        {
            // Maps coded string members to display words. A member name or code not listed here
            // returns "--".
            switch (SegMember) {
                case "ssUpDown":
                    // Example: "U" becomes Resources.Up, "D" becomes Resources.Down, and anything
                    // else, including null or empty, becomes "--".
                    return (Value == "U" ? Resources.Up : Value == "D" ? Resources.Down : "--");
                case "bendUpDown":               
                    return (Value == "U" ? Resources.Up : Value == "D" ? Resources.Down : "--");
                // Recognised bend codes are PPD, R, N, H, VU and VD, and any other code prints
                // "--".
                case "bendType":
                    switch (Value) {
                        case "PPD": return Resources.PushPullDev;
                        case "R": return Resources.Roller1;
                        case "N": return Resources.None;
                        case "H": return Resources.Horizontal;
                        case "VU": return Resources.VerticalUp;
                        case "VD": return Resources.VerticalDown;
                    }
                    // Reached when the inner switch matched no code.
                    return "--";
                default:
                    return "--";
            }
        }

        /// <summary>
        /// parses the double/string to a formated sring based off the segment member name, formated to #0, #0.0 or #0.00
        /// </summary>
        /// <param name="SegMember">name of the member of segment</param>
        /// <param name="Value">value of the member to format</param>
        /// <returns>string of formated value</returns>
        public string SegmentFormat(string SegMember, double Value, string metoreng)
        {
            // Zero means "no value" for every member, so a genuine 0 length or angle also prints
            // as "--".
            if (Value == 0)
                return "--";
            // Lengths and angles use one decimal place in every unit system, and bend radius
            // always uses two. For example, 12.34 as ssLengths gives "12.3". The value is
            // formatted as given, with no unit conversion.
            switch (SegMember) {
                case "ssLengths":
                    return Value.ToString("#0.0");
                case "bendLength":
                    return Value.ToString("#0.0");
                case "ssTension":
                    // Force-like members depend on units: kilonewtons get two decimals and other
                    // systems are rounded to whole numbers. For example, 5.678 kN gives "5.68",
                    // and 1234.4 lb gives "1234".
                    if (metoreng == "KiloNewtons")
                        return Value.ToString("#0.00");
                        return Value.ToString("#0");               
                case "bendRads":
                        return Value.ToString("#0.00");
                case "bendAngle":
                        return Value.ToString("#0.0");
                case "ssAngle":
                        return Value.ToString("#0.0");
                case "sideWallPressure":
                    if (metoreng == "KiloNewtons")
                        return Value.ToString("#0.00");
                        return Value.ToString("#0");
                case "tension":
                    if (metoreng == "KiloNewtons")
                            return Value.ToString("#0.00");
                        return Value.ToString("#0");
                case "Roller":
                    if (metoreng == "KiloNewtons")
                        return Value.ToString("#0.00");
                    return Value.ToString("#0");
                case "PPD":
                    if (metoreng == "KiloNewtons")
                        return Value.ToString("#0.00");
                    return Value.ToString("#0");
                default:
                    return "--";
            }    
         }
        #endregion

        /// <summary>
        /// Builds a padded plain-text report as one string. It includes the job name, conduit data,
        /// a line per cable, the total weight, the weight correction factor, configuration, jam,
        /// COF with incoming tension, and column captions.
        /// </summary>
        public string printPullReport(PullData run) {
            string nl = Environment.NewLine;
            try {
                var stringPrintIt = string.Empty;
                string sp;

                #region Pull Report
                // Lines are indented with prefixes from Util.Spaces so the text reads in columns
                // when shown in a fixed-width font.
                sp = Controllers.Util.Spaces(10);
                stringPrintIt += sp + Resources.TextCap182 + nl;
                stringPrintIt += sp + Resources.TextCap183 + nl;
                stringPrintIt += nl;
                stringPrintIt += sp + Resources.TextCap115 + run.Jobname + nl;
                stringPrintIt += nl;
                stringPrintIt += sp + Resources.TextCap116 + run.ConduitInnerDiameter;

                // Fill uses one label for English and another for any other unit system. The two
                // conditions are complements, so exactly one label is appended.
                if (run.Metoreng == "English")
                {
                    stringPrintIt += Resources.TextCap117 + run.ConduitFill;
                }
                if (run.Metoreng != "English") 
                {
                    stringPrintIt += Resources.TextCap118 + run.ConduitFill;
                }

                stringPrintIt += nl;
                stringPrintIt += Controllers.Util.Spaces(5) + Resources.TextCap119 + run.Totcables + Resources.TextCap127 + run.CableTypes + Resources.TextCap121;
                stringPrintIt += nl;

                // Each cable adds one line with its id, outer diameter and weight, using the
                // weight unit text chosen by the unit system.
                var cabs = run.Cables.ToList();
                cabs.ForEach(x => {
                    stringPrintIt += Controllers.Util.Spaces(8) + Resources.TextCap122 + x.CableId + Controllers.Util.Spaces(23) + Resources.TextCap126 + x.CableOuterDiameter;

                    if (run.Metoreng == "English")
                    {
                        stringPrintIt += " " + Resources.TextCap125 + x.CableWeight + Resources.MsgCap100;
                    }

                    if (run.Metoreng != "English")
                    {
                        stringPrintIt += " " + Resources.TextCap124 + x.CableWeight + Resources.MsgCap102;
                    }

                    stringPrintIt += nl;
                });
                stringPrintIt += nl;
                if (run.Metoreng == "English")
                {
                    stringPrintIt += Util.Spaces(8) + Resources.TextCap128 + run.TotalWeight + Resources.MsgCap100;
                }

                if (run.Metoreng != "English")
                {
                    stringPrintIt += Util.Spaces(8) + Resources.TextCap128 + run.TotalWeight + Resources.MsgCap102;
                }
                stringPrintIt += nl;
                // The factor shown is chosen in order: the computed factor if positive, else the
                // manual factor if positive, else the CableWCFString text followed by the computed
                // factor. For example, computed 0 and manual 1.2 prints the label with 1.2.
                if (run.CableWeightCorrectionFactor > 0)
                    stringPrintIt += Util.Spaces(8) + Resources.TextCap129 + run.CableWeightCorrectionFactor;
                else
                {
                    if (run.ManualWCF > 0)
                        stringPrintIt += Util.Spaces(8) + Resources.TextCap129 + run.ManualWCF;
                    else
                        stringPrintIt += Util.Spaces(8) + run.CableWCFString + run.CableWeightCorrectionFactor;
                }
                stringPrintIt += nl;
                stringPrintIt += Util.Spaces(5) + Resources.TextCap132 + run.CableConfigurationString;
                stringPrintIt += nl;
                stringPrintIt += Util.Spaces(5) + Resources.TextCap133 + run.CableJamString;
                stringPrintIt += nl;
                // The tension unit suffix follows the three known unit systems. Any other value
                // leaves the incoming tension without a unit.
                stringPrintIt += Util.Spaces(5) + Resources.LblCap53 + run.COF + Util.Spaces(5) + Resources.TextCap185 + run.Inconten;
                if (run.Metoreng == "English") {
                    stringPrintIt += Resources.InptCap10;
                }
                if (run.Metoreng == "KiloNewtons") {
                    stringPrintIt += Resources.InptCap35;
                }
                if (run.Metoreng == "Kilograms") {
                    stringPrintIt += Resources.InptCap20;
                }
                stringPrintIt += nl;
                stringPrintIt += nl;
                // These caption lines give each column label its own Util.Spaces prefix. The rows
                // that depend on units are added only for the matching unit system.
                stringPrintIt += Util.Spaces(14) + Resources.TextCap163A + Util.Spaces(24) + Resources.TextCap154 + Util.Spaces(31) + Resources.TextCap163A + Util.Spaces(52) + Resources.TextCap154 + Util.Spaces(91) + Resources.TextCap181;
                stringPrintIt += Util.Spaces(14) + Resources.TextCap163B + Util.Spaces(24) + Resources.MsgCap136 + Util.Spaces(31) + Resources.TextCap163B + Util.Spaces(5) + Resources.TextCap172 + Util.Spaces(52) + Resources.MsgCap136 + Util.Spaces(60) + Resources.TextCap172 + Util.Spaces(71) + Resources.TextCap172 + Util.Spaces(79) + Resources.TextCap180C;
                stringPrintIt += Util.Spaces(91) + Resources.TextCap189;
                if (run.Metoreng == "English") {
                    stringPrintIt += Util.Spaces(14) + Resources.TextCap164 + Util.Spaces(23) + Resources.TextCap155 + Util.Spaces(31) + Resources.TextCap170 + Util.Spaces(43) + Resources.TextCap173 + Util.Spaces(46) + Resources.TextCap155 + Util.Spaces(58) + Resources.TextCap177A + Util.Spaces(71) + Resources.TextCap164 + Util.Spaces(82) + Resources.InptCap10;
                    stringPrintIt += Util.Spaces(92) + Resources.MsgCap100 + Util.Spaces(104) + Resources.TextCap164A;
                }
                if (run.Metoreng == "KiloNewtons") {
                    stringPrintIt += Util.Spaces(14) + Resources.TextCap164 + Util.Spaces(23) + Resources.TextCap155 + Util.Spaces(31) + Resources.TextCap171 + Util.Spaces(43) + Resources.TextCap173 + Util.Spaces(51) + Resources.TextCap155 + Util.Spaces(58) + Resources.TextCap178A + Util.Spaces(71) + Resources.TextCap164 + Util.Spaces(82) + Resources.InptCap35;
                    stringPrintIt += Util.Spaces(92) + Resources.MsgCap192 + Util.Spaces(104) + Resources.TextCap164A;
                }
                if (run.Metoreng == "Kilograms") {
                    stringPrintIt += Util.Spaces(5) + Resources.TextCap164 + Util.Spaces(23) + Resources.TextCap155 + Util.Spaces(31) + Resources.TextCap171 + Util.Spaces(43) + Resources.TextCap173 + Util.Spaces(51) + Resources.TextCap155 + Util.Spaces(58) + Resources.TextCap178A + Util.Spaces(71) + Resources.TextCap164 + Util.Spaces(82) + Resources.InptCap20;
                    stringPrintIt += Util.Spaces(92) + Resources.MsgCap102 + Util.Spaces(104) + Resources.TextCap164A;
                }
                stringPrintIt += nl;

                #endregion
                // The string is only returned. This method does not write anything into the
                // rich-edit document.
                return stringPrintIt;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Writes grid rows as comma-separated, upper-cased text, then renames the file to a .dat
        /// extension, replacing an earlier one. The last row is left out by the Count - 1 bound.
        /// </summary>
        public void WriteToTextFile(DataGridView dgv) {

            string filePath = @"D:\test1.txt";

            using (var outputFile = new StreamWriter(filePath)) {
                // Each row becomes one output line, with cells in grid column order.
                for (int rowsCount = 0; rowsCount < dgv.Rows.Count - 1; rowsCount++) {
                    StringBuilder strLine = new StringBuilder();

                    for (int colCount = 0; colCount < dgv.Rows[rowsCount].Cells.Count; colCount++) {
                        // A comma is added before a cell only when the line already has text. For
                        // example, cells [null, "a"] produce "A", not ",A".
                        if (!string.IsNullOrEmpty(strLine.ToString())) {
                            strLine.Append(",");
                        }
                        // An empty cell (null value) is written as empty text.
                        strLine.Append(dgv.Rows[rowsCount].Cells[colCount].Value?.ToString().ToUpper());
                    }
                    outputFile.WriteLine(strLine.ToString());
                }
            }
            // The delete runs first because File.Move fails when the destination already exists.
            // File.Delete does nothing if there is no .dat file.
            File.Delete(Path.ChangeExtension(filePath, "dat"));
            File.Move(filePath, Path.ChangeExtension(filePath, "dat"));
        }

        /// <summary>
        /// Builds the text for the wide lubricant header cell. It writes "lubricant with jacket and
        /// conduit" for a real lubricant, and a "not set" message for "Un-Lubricated" or Manual.
        /// </summary>
        public string SetupLubHeader(PullData run) {
            string header = null;
            // The cases compare against the literal lubricant strings, and any other name falls
            // through to the combined description.
            switch (run.Lubricant) {
                case "Un-Lubricated":
                    header = Resources.Lubricant_not_set_for_this_pul;
                    break;
                case STR_Manual:
                    header = Resources.Lubricant_not_set_for_this_pul;
                    break;
                default:
                    header = run.Lubricant + Resources._with_Jacket + run.Jacket + Resources._and_Conduit + run.Conduit;
                    break;
            }
            return header;
        }

        /// <summary>
        /// Builds the first lubricant cell: a title, then the bend, length, fill and weight values,
        /// each on its own line. Starting from null is fine because += with a string turns null
        /// into an empty string.
        /// </summary>
        public string SetupLubText1(PullData run) {
            string ls = null;
            ls += Environment.NewLine;
            ls += Resources.LblCap112;
            ls += Environment.NewLine;
            ls += Environment.NewLine;
            ls += Resources.LblCap110 + run.LubeBend;
            ls += Environment.NewLine;
            ls += Resources.LblCap111 + run.LubeLength;
            ls += Environment.NewLine;
            ls += Resources.LblCap113 + run.LubeFill;
            ls += Environment.NewLine;
            ls += Resources.LblCap114 + run.LubeWeight;
            ls += Environment.NewLine;
            // The conduit condition line is added only for an actual lubricant. ConduitPoor
            // chooses Poor or Good.
            if (run.Lubricant != Resources.Un_Lubricated && run.Lubricant != Resources.Manual)
                ls += Resources.ConduitCondition + " " + (run.ConduitPoor ? Resources.Poor : Resources.Good);
            return ls;
        }

        /// <summary>
        /// Builds the second lubricant cell with the lubricant amount and notes. It is written only
        /// when a lubricant is set, as checked in SetupRichEdit.
        /// </summary>
        public string SetupLubText2(PullData run) {
            string ls = null;
            ls += Environment.NewLine;
            ls += Resources.LblCap115 + run.LubeAmount;
            ls += Environment.NewLine;
            ls += Environment.NewLine;
            ls += Resources.Lubricant_Notes;
            ls += Environment.NewLine;
            ls += Environment.NewLine;
            // Puts each "Un-" entry in the notes on its own line. For example, "A Un-B" becomes "A
            // " then a line break then "Un-B".
            ls += run.LubeNotes.Replace("Un-", Environment.NewLine + "Un-");

            return ls;
        }

        private void quickPrintItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
