/*
 * Builds a one-sheet Excel workbook that sums up a cable pull from a PullData object and saves it
 * to the given path, replacing any file already there. CreatePullDataXLSX first deletes the old
 * file and stops with a message if that fails. It then picks unit labels from run.Metoreng and
 * writes, from top to bottom, a pull summary, a framed lubricant block to its right, a cable
 * table, a segment table and a merged disclaimer. One running row counter, RowCount, carries the
 * position from each block to the next, so the blocks must be written in this order. Cable and
 * segment rows are placed by adding each item's own id to its table's header row. The segment
 * table gains roller and PPD columns only when a segment uses those bend types.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using PullPlanner.Models;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PullPlanner.Controllers
{
    #region Excell Export
    //Summary:
    //Controller class to generate an excell output file.
    //Data for the document generated here is held in the PullData object (model class).
    internal static class ExportData
    {
        /// <summary>
        /// Writes the workbook for run to fileName, which is a full path. It returns without
        /// writing anything when an existing file cannot be deleted. Exceptions raised while
        /// building or saving the workbook are not caught here.
        /// </summary>
        public static void CreatePullDataXLSX(string fileName, PullData run)
        {
            //fileName includes the path
            FileInfo fileSaveAs = new FileInfo(fileName);

            // The old file is removed first so the package below starts from an empty workbook
            // rather than loading the existing file's contents.
            if (fileSaveAs.Exists)
            {
                try
                {
                    fileSaveAs.Delete();
                    // A new FileInfo is taken because a FileInfo caches the file's state, and the
                    // new one reflects that the file is gone.
                    fileSaveAs = new FileInfo(fileName);
                }
                catch (Exception ex)
                {
                    // Any failure to delete is logged, shown to the user and ends the export.
                    Display.ErrorLogger(ex.Message.ToString(), ex.Source.ToString(), ex.StackTrace.ToString());
                    //File is open
                    if (ex.HResult == -2147024864)
                    {
                        MessageBox.Show(Properties.Resources.File_is_being_used_Close_it_an);
                    }
                    else
                        MessageBox.Show(ex.Message, Properties.Resources.Error);
                    // Nothing has been created yet at this point, so returning leaves no partial
                    // workbook behind.
                    return;
                }
            }

            // The using block disposes the package after Save has written the file at the end.
            using (ExcelPackage pck = new ExcelPackage(fileSaveAs))
            {
                // Used to split header texts over several lines; with WrapText set on the header
                // rows, this gives multi-line column headings.
                string nl = Environment.NewLine;
                //Now add fields for the metrics and values we want to export
                var WS1 = pck.Workbook.Worksheets.Add(Properties.Resources.Pull);
                // RowCount is the 1-based sheet row being written. It starts at 3, so rows 1 and 2
                // stay empty. With the increments that follow, the summary fills rows 3 to 14 and
                // the cable header lands on row 17.
                int RowCount = 3;

                // Unit labels start empty and are filled by the switch below; a Metoreng value
                // other than the three handled cases leaves them empty, so the headers show no
                // units.
                string Dim_Range_Desc = string.Empty, Degs = Properties.Resources.DegreeSysmbolPar,
                    Dim_Length_Desc = string.Empty, Cable_Weight_Desc = string.Empty,
                    Tens_Unit = string.Empty, Line_Tens_Unit = string.Empty,
                    Size_Desc = string.Empty, Bend_Length_Unit = string.Empty, Cable_Length_Desc = string.Empty;
                //set up for English or SI Unit base
                bool Rollers = false, PPDs = false;
                // Counts the optional roller and PPD columns placed after the bend type column;
                // every bend column to their right is shifted by this value.
                int ExtraColValue = 0;

                // Only the exact strings English, KiloNewtons and Kilograms are matched here and
                // in the number-format checks further down.
                switch (run.Metoreng)
                {
                    case "English":
                        Dim_Range_Desc = Properties.Resources._ft;
                        Dim_Length_Desc = Properties.Resources._ft;
                        Tens_Unit = Properties.Resources.TextCap180D;
                        Line_Tens_Unit = Properties.Resources.LblCap21A;
                        Size_Desc = Properties.Resources.Inches1;
                        Cable_Weight_Desc = Properties.Resources.LblCap21A;
                        Bend_Length_Unit = Properties.Resources._ft;
                        Cable_Length_Desc = Properties.Resources.ResLabelssLengthft;
                        break;
                    // KiloNewtons and Kilograms differ here only in their tension units; later,
                    // only KiloNewtons gives tensions decimal places.
                    case "KiloNewtons":
                        Dim_Range_Desc = "(m)";
                        Dim_Length_Desc = "(m)";
                        Tens_Unit = "(kN)";
                        Line_Tens_Unit = "(kN/m)";
                        Size_Desc = "(mm)";
                        Cable_Weight_Desc = "(kg/m)";
                        Bend_Length_Unit = "(m)";
                        Cable_Length_Desc = Properties.Resources.ResLabelssLengthm;
                        break;
                    case "Kilograms":
                        Dim_Range_Desc = "(m)";
                        Dim_Length_Desc = "(m)";
                        Tens_Unit = "(kg)";
                        Line_Tens_Unit = "(kg/m)";
                        Size_Desc = "(mm)";
                        Cable_Weight_Desc = "(kg/m)";
                        Bend_Length_Unit = "(m)";
                        Cable_Length_Desc = Properties.Resources.ResLabelssLengthm;
                        break;
                }
                // Header texts for the cable table; the outer diameter and weight headers put
                // their unit on a second line.
                string Cable_Type_Header = Properties.Resources.Cable_Type,
                    Cable_OD_Header = Properties.Resources.Cable_Outer_Diameter + nl + Size_Desc,
                    Cable_Count_Header = Properties.Resources.Number_of_Cables,
                    Cable_Weight_Header = Properties.Resources.Cable_Weight + nl + Cable_Weight_Desc;
                string Seg_Number_Header = Properties.Resources.LblCap73 + nl + "#";
                string ResssSlope = Properties.Resources.ResssSlope;
                string ResssSlopeDir = Properties.Resources.ResssSlopeDir;
                string ResssCOF = Properties.Resources.ResssCOF;
                // Segment tension heading; the leading newline leaves an empty first line in the
                // wrapped header cell.
                string Dim_Tension_Desc = nl + Properties.Resources.TextCap180C + nl + Tens_Unit;
                string Bend_Type_Desc = Properties.Resources.TextCap172 + nl + Properties.Resources.TextCap173;
                // Headers for the optional roller and PPD columns, written only when a segment of
                // that bend type exists.
                string Roller1 = Properties.Resources.Roller1 + nl + Tens_Unit;
                string PPD = "PPD" + nl + Tens_Unit;
                string ResbendDirection = Properties.Resources.ResbendDirection;
                string ResLabelBendRads = Properties.Resources.ResLabelBendRads + Dim_Range_Desc;
                string Bend_Angle_Desc = Properties.Resources.TextCap172 + nl + Properties.Resources.LblCap64C + nl + Degs;
                string Bend_Length_Desc = Properties.Resources.BendLength + nl + Bend_Length_Unit;
                string Bend_COF_Desc = nl + Properties.Resources.TextCap172 + nl + Properties.Resources.COF;
                string Bend_Tension_Desc = nl + Properties.Resources.TextCap180C + nl + Tens_Unit;
                string Line_Tens_Desc = Properties.Resources.TextCap181 + nl + Properties.Resources.TextCap181D + nl + Line_Tens_Unit;
                // Text for the lubricant cell in row 3, column 12. It is a fixed message for
                // "Default" and a resource message when Lubricant is null. Otherwise it joins
                // lubricant, jacket and conduit with resource connector texts.
                string LubeType = string.Empty;
                //Default is only relevant to the Quantity Calculator and indicates no lubricant was chosen.
                switch (run.Lubricant)
                {
                    case "Default":
                        LubeType = "No lubricant was chosen. Quanity Calculator assumes Norterix® LZ.";
                        break;
                    // case null is matched apart from default, so a pull with no lubricant gets
                    // its own message instead of the joined text.
                    case null:
                        LubeType = Properties.Resources.Lubricant_not_set_for_this_pul;
                        break;
                    default:
                        LubeType = run.Lubricant + Properties.Resources._with_Jacket +
                        run.Jacket + Properties.Resources._and_Conduit + run.Conduit;
                        break;
                }

                //Pull details
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.PullFileName}{Path.GetFileName(run.FileName)}";
                // The file name and description rows are set to 16pt bold as the sheet's title
                // lines.
                WS1.Cells[RowCount, 5].Style.Font.Size = 16;
                WS1.Cells[RowCount, 5].Style.Font.Bold = true;
                // The lubricant summary shares the file name's row, sitting in column 12 above the
                // lubricant block.
                WS1.Cells[RowCount, 12].Value = $"{LubeType}";
                WS1.Cells[RowCount, 12].Style.Font.Size = 16;
                WS1.Cells[RowCount, 12].Style.Font.Bold = true;

                RowCount++;
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.PullDescription}{run.Jobname}";
                WS1.Cells[RowCount, 5].Style.Font.Size = 16;
                WS1.Cells[RowCount, 5].Style.Font.Bold = true;
                // Two increments leave row 5 empty, so the detail lines start at row 6, the same
                // row as the lubricant block heading.
                RowCount++;
                RowCount++;
                //ConduitInnerDiameter
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap22}{run.ConduitInnerDiameter.ToString("0.00")} {Size_Desc}";
                RowCount++;
                //ConduitFill
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap23A} {run.ConduitFill.ToString("0.0")}%";
                RowCount++;
                //Totcables
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap24} {run.Totcables} {Properties.Resources.ListCap27} {run.Cables.Count} {Properties.Resources.ListCap26}";
                RowCount++;
                //TotalWeight
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap32} {Math.Round(run.TotalWeight, 3).ToString("0.000")} {Cable_Weight_Desc}";
                RowCount++;
                //Factor
                if (run.ManualWCF > 0)
                {
                    // A positive manual weight correction factor is shown under its own label.
                    // Zero or a negative value falls back to the calculated
                    // CableWeightCorrectionFactor below.
                    WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.TextCap129} {Math.Round(run.ManualWCF, 2).ToString("0.00")}";
                }
                else
                {
                    WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.TextCap131} {Math.Round(run.CableWeightCorrectionFactor, 2).ToString("0.00")}";
                    
                }
                RowCount++;
                //Config
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap35}{run.CableConfigurationString}";
                RowCount++;
                //JamRatio
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.ListCap36}{run.CableJamString}";
                // The incoming tension on the next row gets three decimals for KiloNewtons and is
                // shown as a whole number for English and Kilograms.
                RowCount++;
                //Intension
                if(run.Metoreng == "KiloNewtons")
                    WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.IncomingTension}{run.Inconten.ToString("0.000")}";
                else
                    WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.IncomingTension}{run.Inconten.ToString("0")}";
                RowCount++;
                //COF
                WS1.Cells[RowCount, 5].Value = $"{Properties.Resources.COF}{run.COF}";
                RowCount++;
                RowCount++;
                // Three increments leave rows 15 and 16 empty in column 5 and put the cable header
                // on row 17, just below the lubricant block, which ends at row 16.
                RowCount++;

                #region Lubricant Section
                // The lubricant block uses fixed rows 6 to 16 in columns 12 to 21, not RowCount,
                // so it sits beside the summary lines rather than below them.
                WS1.Cells[6, 12].Value = $"{Properties.Resources.LblCap112}";
                WS1.Cells[6, 12].Style.Font.Size = 16;
                WS1.Cells[6, 12].Style.Font.Bold = true;

                //CableLube1 Bend
                WS1.Cells[8, 12].Value = $"{Properties.Resources.LblCap110}{run.LubeBend}";
                //CableLube2 Length
                WS1.Cells[9, 12].Value = $"{Properties.Resources.LblCap111}{run.LubeLength}";
                //CableLube3 Fill
                WS1.Cells[10, 12].Value = $"{Properties.Resources.LblCap113}{run.LubeFill}";
                //CableLube15 Weight
                WS1.Cells[11, 12].Value = $"{Properties.Resources.LblCap114}{run.LubeWeight}";
                //Conduit condition
                WS1.Cells[12, 12].Value = $"{Properties.Resources.ConduitCondition}{(run.ConduitPoor ? Properties.Resources.Poor : Properties.Resources.Good)}";
                //CableLube5 Amount
                WS1.Cells[13, 12].Value = $"{Properties.Resources.LblCap115}{run.LubeAmount}";
                //TextCap59 ****This is a note regarding lubricant
                WS1.Cells[15, 12].Value = $"{Properties.Resources.Lubricant_Notes}";
                // The note is copied from its first '*' onward, and only when that '*' comes after
                // the first character. With no '*' (index -1) or one at the very start (index 0),
                // the cell stays empty.
                var lubenotesndx = run.LubeNotes.IndexOf("*");
                if (lubenotesndx > 0)
                    WS1.Cells[16, 12].Value = $"{run.LubeNotes.Substring(lubenotesndx)}";
                // The note cell is merged over columns 12 to 21 so a long note wraps across the
                // whole block width.
                WS1.Cells[16, 12, 16, 21].Merge = true;
                WS1.Cells[16, 12].Style.WrapText = true;
                WS1.Cells[16, 12].Style.ShrinkToFit = true;

                // A thin frame goes around the whole lubricant block, rows 6 to 16 and columns 12
                // to 21.
                WS1.Cells[6, 12, 16, 21].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                // Column 11 beside the block is merged over the same rows and holds a vertical
                // label rotated 90 degrees.
                WS1.Cells[6, 11, 16, 11].Merge = true;
                WS1.Cells[6, 11].Value = Properties.Resources._Lubricant;
                WS1.Cells[6, 11].Style.TextRotation = 90;
                WS1.Cells[6, 11].Style.Font.Size = 16;
                WS1.Cells[6, 11].Style.Font.Bold = true;
                #endregion

                #region Cables
                // The cable table header goes on the current row (17 here), in columns 5 to 8, and
                // gets a thick frame.
                WS1.Cells[RowCount, 5].Value = Cable_Type_Header;
                WS1.Cells[RowCount, 6].Value = Cable_OD_Header;
                WS1.Cells[RowCount, 7].Value = Cable_Count_Header;
                WS1.Cells[RowCount, 8].Value = Cable_Weight_Header;

                WS1.Cells[RowCount, 5, RowCount, 8].Style.WrapText = true;
                WS1.Cells[RowCount, 5, RowCount, 8].Style.Border.BorderAround(ExcelBorderStyle.Thick);

                var cables = run.Cables.ToList();
                cables.ForEach(it =>
                {
                    // Each cable goes on the header row plus its CableId, so ids 1, 2 and 3 fill
                    // rows 18, 19 and 20. The alignment and border below reach the header row plus
                    // the cable count, which matches these rows when ids run from 1 to that count.
                    // The id also fills the cable type column.
                    WS1.Cells[RowCount + it.CableId, 5].Value = it.CableId;
                    WS1.Cells[RowCount + it.CableId, 6].Value = it.CableOuterDiameter;
                    WS1.Cells[RowCount + it.CableId, 6].Style.Numberformat.Format = "0.000";
                    WS1.Cells[RowCount + it.CableId, 7].Value = it.NumberOfCables;
                    WS1.Cells[RowCount + it.CableId, 8].Value = it.CableWeight;
                    WS1.Cells[RowCount + it.CableId, 8].Style.Numberformat.Format = "0.000";
                });

                // Centres the header and the data rows; with 3 cables this covers rows 17 to 20.
                WS1.Cells[RowCount, 5, RowCount + cables.Count, 8].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                // The increment, save and decrement record the first data row (18) and return
                // RowCount to the header row. The addition then moves it to the last data row: 17
                // + 3 = 20.
                RowCount++;
                int DimOfCabTableStart = RowCount;
                RowCount--;
                RowCount = RowCount + cables.Count;
                // The thin border frames only the data rows, since the header already has its
                // thick border.
                WS1.Cells[DimOfCabTableStart, 5, RowCount, 8].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                // Stepping back to the header row makes the merged side label in column 4 span
                // both header and data, rows 17 to 20.
                DimOfCabTableStart--;
                WS1.Cells[DimOfCabTableStart, 4, RowCount, 4].Merge = true;
                WS1.Cells[DimOfCabTableStart, 4].Value = Properties.Resources.Cables;
                WS1.Cells[DimOfCabTableStart, 4].Style.TextRotation = 90;
                WS1.Cells[DimOfCabTableStart, 4].Style.Font.Size = 16;
                WS1.Cells[DimOfCabTableStart, 4].Style.Font.Bold = true;
                
                #endregion

                #region Segments
                // Leaves two empty rows after the cable table; with 3 cables, the segment header
                // is on row 23.
                RowCount = RowCount + 3;
                var segments = run.Segments.ToList();
                // All segments are scanned before any header is written, because the flags set
                // here fix ExtraColValue, which shifts every bend column to the right of the bend
                // type.
                segments.ForEach(x =>
                {
                    if (x.bendType == "R")
                    {
                        Rollers = true;
                    }
                    if (x.bendType == "PPD")
                    {
                        PPDs = true;
                    }
                });
                // Columns 5 to 10 hold the straight-section values. Column 11 stays empty as a
                // gap, and bend data starts at column 12.
                WS1.Cells[RowCount, 5].Value = Seg_Number_Header;
                WS1.Cells[RowCount, 6].Value = ResssSlope;
                WS1.Cells[RowCount, 7].Value = ResssSlopeDir;
                WS1.Cells[RowCount, 8].Value = Cable_Length_Desc;
                WS1.Cells[RowCount, 9].Value = ResssCOF;
                WS1.Cells[RowCount, 10].Value = Dim_Tension_Desc;
                WS1.Cells[RowCount, 12].Value = Bend_Type_Desc;
                // The roller column takes column 13 when present, and PPD takes the next free
                // column. With both, ExtraColValue is 2: roller 13, PPD 14, direction 15 and line
                // tension 21. With neither, direction is 13 and line tension 19.
                if (Rollers)
                {
                    ExtraColValue += 1;
                    WS1.Cells[RowCount, 13].Value = Roller1;
                }
                if (PPDs)
                {
                    ExtraColValue += 1;
                    WS1.Cells[RowCount, 12 + ExtraColValue].Value = PPD;
                }
                WS1.Cells[RowCount, 13 + ExtraColValue].Value = ResbendDirection;
                WS1.Cells[RowCount, 14 + ExtraColValue].Value = ResLabelBendRads;
                WS1.Cells[RowCount, 15 + ExtraColValue].Value = Bend_Angle_Desc;
                WS1.Cells[RowCount, 16 + ExtraColValue].Value = Bend_Length_Desc;
                WS1.Cells[RowCount, 17 + ExtraColValue].Value = Bend_COF_Desc;
                WS1.Cells[RowCount, 18 + ExtraColValue].Value = Bend_Tension_Desc;
                WS1.Cells[RowCount, 19 + ExtraColValue].Value = Line_Tens_Desc;
                // The header row wraps and gets a thick frame out to the last column in use, 19
                // plus the optional columns.
                WS1.Cells[RowCount, 5, RowCount, 19 + ExtraColValue].Style.WrapText = true;
                WS1.Cells[RowCount, 5, RowCount, 19 + ExtraColValue].Style.Border.BorderAround(ExcelBorderStyle.Thick);

                segments.ForEach(it =>
                {
                    // Segment rows are placed at the header row plus segID, as for cables, so ids
                    // 1 to n fill the rows right under the header.
                    WS1.Cells[RowCount + it.segID, 5].Value = it.segID;
                    WS1.Cells[RowCount + it.segID, 6].Value = it.ssAngle;
                    WS1.Cells[RowCount + it.segID, 6].Style.Numberformat.Format = "0.0";
                    WS1.Cells[RowCount + it.segID, 7].Value = Util.GetUpDownDesc(it.ssUpDown);
                    WS1.Cells[RowCount + it.segID, 8].Value = it.ssLengths;
                    WS1.Cells[RowCount + it.segID, 8].Style.Numberformat.Format = "0.0";
                    WS1.Cells[RowCount + it.segID, 9].Value = it.ssCOF;
                    WS1.Cells[RowCount + it.segID, 9].Style.Numberformat.Format = "0.00";
                    WS1.Cells[RowCount + it.segID, 10].Value = it.ssTension;
                    // Tension cells get two decimals for KiloNewtons and whole numbers otherwise;
                    // the same rule repeats for roller, PPD, bend tension and the last column.
                    if (run.Metoreng == "KiloNewtons")
                        WS1.Cells[RowCount + it.segID, 10].Style.Numberformat.Format = "0.00";
                    else
                        WS1.Cells[RowCount + it.segID, 10].Style.Numberformat.Format = "0";
                    WS1.Cells[RowCount + it.segID, 12].Value = Util.GetBendTypeDesc(it.bendType);
                    // Once the roller or PPD column exists, a value is written into it for every
                    // segment, not just for segments of that bend type.
                    if (Rollers)
                    {
                        WS1.Cells[RowCount + it.segID, 13].Value = it.RollerAdd;
                        if (run.Metoreng == "KiloNewtons")
                            WS1.Cells[RowCount + it.segID, 13].Style.Numberformat.Format = "0.00";
                        else
                            WS1.Cells[RowCount + it.segID, 13].Style.Numberformat.Format = "0";
                    }
                    if (PPDs)
                    {
                        // The PPD column matches its header: 13 without rollers, 14 with them.
                        WS1.Cells[RowCount + it.segID, 12 + ExtraColValue].Value = it.PPD;
                        if (run.Metoreng == "KiloNewtons")
                            WS1.Cells[RowCount + it.segID, 12 + ExtraColValue].Style.Numberformat.Format = "0.00";
                        else
                            WS1.Cells[RowCount + it.segID, 12 + ExtraColValue].Style.Numberformat.Format = "0";
                    }
                    WS1.Cells[RowCount + it.segID, 13 + ExtraColValue].Value = Util.GetUpDownDesc(it.bendUpDown);
                    WS1.Cells[RowCount + it.segID, 14 + ExtraColValue].Value = it.bendRads;
                    WS1.Cells[RowCount + it.segID, 14 + ExtraColValue].Style.Numberformat.Format = "0.00";
                    WS1.Cells[RowCount + it.segID, 15 + ExtraColValue].Value = it.bendAngle;
                    WS1.Cells[RowCount + it.segID, 15 + ExtraColValue].Style.Numberformat.Format = "0.0";
                    WS1.Cells[RowCount + it.segID, 16 + ExtraColValue].Value = it.bendLength;
                    WS1.Cells[RowCount + it.segID, 16 + ExtraColValue].Style.Numberformat.Format = "0.0";
                    WS1.Cells[RowCount + it.segID, 17 + ExtraColValue].Value = it.bendCOF;
                    WS1.Cells[RowCount + it.segID, 17 + ExtraColValue].Style.Numberformat.Format = "0.00";
                    WS1.Cells[RowCount + it.segID, 18 + ExtraColValue].Value = it.tension;
                    if (run.Metoreng == "KiloNewtons")
                        WS1.Cells[RowCount + it.segID, 18 + ExtraColValue].Style.Numberformat.Format = "0.00";
                    else
                        WS1.Cells[RowCount + it.segID, 18 + ExtraColValue].Style.Numberformat.Format = "0";
                    WS1.Cells[RowCount + it.segID, 19 + ExtraColValue].Value = it.sideWallPressure;
                    if (run.Metoreng == "KiloNewtons")
                        WS1.Cells[RowCount + it.segID, 19 + ExtraColValue].Style.Numberformat.Format = "0.00";
                    else
                        WS1.Cells[RowCount + it.segID, 19 + ExtraColValue].Style.Numberformat.Format = "0";
                });
                // Uses the same row bookkeeping as the cable table: centre the header and data
                // rows, then move RowCount to the last segment row before framing and labelling.
                WS1.Cells[RowCount, 5, RowCount + segments.Count, 19 + ExtraColValue].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                RowCount++;
                int DimOfSegTableStart = RowCount;
                RowCount--;
                RowCount = RowCount + segments.Count;
                WS1.Cells[DimOfSegTableStart, 5, RowCount, 19 + ExtraColValue].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                DimOfSegTableStart--;
                WS1.Cells[DimOfSegTableStart, 4, RowCount, 4].Merge = true;
                WS1.Cells[DimOfSegTableStart, 4].Value = Properties.Resources.Segments;
                WS1.Cells[DimOfSegTableStart, 4].Style.TextRotation = 90;
                WS1.Cells[DimOfSegTableStart, 4].Style.Font.Size = 16;
                WS1.Cells[DimOfSegTableStart, 4].Style.Font.Bold = true;
                #endregion

                // AutoFit runs after all values are in, so widths reflect the finished content.
                // The two fixed widths come after it so AutoFit does not overwrite them.
                WS1.Cells.AutoFitColumns();
                WS1.Column(5).Width = 8.43;//Seg_Number_Header - Fix as the Auto Fit did not resize to bigger than 13.
                WS1.Column(12).Width = 12;//Bend_Type_Desc - Fix as the Auto Fit it not free to recalc.

                //Add merge + word wrap for disclaimer
                WS1.Cells[RowCount + 5, 5].Value = Properties.Resources.The_Pull_Planner_4_0_Software_;
                // The disclaimer sits four empty rows below the segment table, merged over columns
                // 5 to 19. Its row height of 70 lets the wrapped text show.
                WS1.Cells[RowCount + 5, 5, RowCount + 5, 19].Merge = true;
                WS1.Cells[RowCount + 5, 5].Style.WrapText = true;
                WS1.Row(RowCount + 5).Height = 70;

                //add the property metadata
                pck.Workbook.Properties.Title = Properties.Resources.PullInfoFor + run.Jobname;
                // The author is the user name the process runs under, taken from
                // Environment.UserName.
                pck.Workbook.Properties.Author = Environment.UserName;
                pck.Workbook.Properties.Comments = Properties.Resources.ThisSheetWasGeneratedFromThePullPlannerPro;
                // Writes to the file path given in fileName. If the workbook cannot be saved, the
                // package's exception propagates to the caller.
                pck.Save();
            }
        }
    }
    #endregion
}
