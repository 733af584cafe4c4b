// Stand-in for DevExpress RichEdit (not the real suite): a plain-text document model (text blocks,
// tables with merged cells, header and footer) shown as text in a read-only fixed-pitch text box,
// saved as .txt and printed through System.Drawing.Printing. Only what PullPlanner's files use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Office {
    public enum DocumentUnit { Document, Inch }
}

namespace DevExpress.XtraRichEdit.API.Native {
    public enum HeaderFooterType { Odd }
    public enum AutoFitBehaviorType { FixedColumnWidth }
    public enum WidthType { Auto, Fixed }
    public enum TableLayoutType { Fixed, Autofit }

    // A body block: a run of text (Story) or a table. Size is the font size set on it, if any.
    internal interface IBlock {
        float? Size { get; set; }
        IEnumerable<string> Render();
    }

    // A run of text: a body paragraph run, a table cell, or a header/footer.
    internal class Story : IBlock {
        public readonly StringBuilder Text = new StringBuilder();
        public IBlock Owner;
        public float? Size { get; set; }
        public Story(string text = "") { Owner = this; Text.Append(text); }
        public string[] Lines() => Text.Length == 0 ? new string[0] : Text.ToString().Replace("\r", "").Split('\n');
        public IEnumerable<string> Render() => Lines();
    }

    public class DocumentPosition {
        internal readonly Story Story;
        internal readonly int Offset;
        internal DocumentPosition(Story story, int offset) { Story = story; Offset = Math.Max(0, Math.Min(offset, story.Text.Length)); }
    }

    public class DocumentRange {
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        internal DocumentRange(DocumentPosition start, DocumentPosition end) { Start = start; End = end; }
    }

    public class CharacterProperties {
        // Text is laid out in a fixed-pitch font so that table columns line up: the name is kept
        // here only, the size is applied to the blocks of the range (and used when printing).
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        internal DocumentRange Range;
    }

    public class SubDocument {
        internal readonly List<IBlock> Blocks = new List<IBlock> { new Story() };
        internal Document Owner;
        internal SubDocument() { }

        internal Story LastStory => (Story)Blocks[Blocks.Count - 1];
        public DocumentRange Range => new DocumentRange(new DocumentPosition(Blocks.OfType<Story>().First(), 0),
            new DocumentPosition(LastStory, LastStory.Text.Length));

        public DocumentPosition CreatePosition(int start) {
            foreach (var s in Blocks.OfType<Story>()) {
                if (start <= s.Text.Length) return new DocumentPosition(s, start);
                start -= s.Text.Length;
            }
            return new DocumentPosition(LastStory, LastStory.Text.Length);
        }

        public DocumentRange InsertText(DocumentPosition pos, string text) {
            pos.Story.Text.Insert(pos.Offset, text ?? "");
            Owner.Changed();
            return new DocumentRange(pos, new DocumentPosition(pos.Story, pos.Offset + (text ?? "").Length));
        }

        public DocumentRange AppendText(string text) => InsertText(new DocumentPosition(LastStory, LastStory.Text.Length), text);

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) {
            Owner.BeginUpdate();
            return new CharacterProperties { Range = range };
        }

        public void EndUpdateCharacters(CharacterProperties properties) {
            int a = Blocks.IndexOf(properties.Range.Start.Story.Owner), b = Blocks.IndexOf(properties.Range.End.Story.Owner);
            if (properties.FontSize.HasValue && a >= 0 && b >= 0)
                for (int i = a; i <= b; i++) Blocks[i].Size = properties.FontSize;
            Owner.EndUpdate();
        }

        internal IEnumerable<(string Text, float? Size)> Lines() =>
            Blocks.SelectMany(b => b.Render().Select(l => (l, b.Size)));
    }

    public class Document : SubDocument {
        int updates;
        internal event Action ContentChanged;

        public Document() {
            Owner = this;
            Sections = new SectionCollection(this);
            Tables = new TableCollection(this);
        }

        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties { FontName = "Courier New", FontSize = 10f };
        public DevExpress.Office.DocumentUnit Unit { get; set; }
        public SectionCollection Sections { get; }
        public TableCollection Tables { get; }

        public void BeginUpdate() => updates++;
        public void EndUpdate() { updates = Math.Max(0, updates - 1); Changed(); }
        internal void Changed() { if (updates == 0) ContentChanged?.Invoke(); }

        // Hundredths of an inch per document unit (Document is 1/300 inch).
        internal float Hundredths => Unit == DevExpress.Office.DocumentUnit.Inch ? 100f : 100f / 300f;
    }

    public class SectionCollection {
        readonly List<Section> list = new List<Section>();
        internal SectionCollection(Document doc) { list.Add(new Section(doc)); }
        public Section this[int index] => list[index];
    }

    public class Section {
        readonly Document doc;
        internal readonly SubDocument Header, Footer;
        internal Section(Document doc) {
            this.doc = doc;
            Header = new SubDocument { Owner = doc };
            Footer = new SubDocument { Owner = doc };
            Margins = new SectionMargins(doc);
        }
        public SectionPage Page { get; } = new SectionPage();
        public SectionMargins Margins { get; }
        /// <summary>
        /// The header type is ignored, so each section here has a single header and a single
        /// footer, whereas DevExpress keeps separate headers and footers for each type.
        /// </summary>
        public SubDocument BeginUpdateHeader(HeaderFooterType type) { doc.BeginUpdate(); return Header; }
        public void EndUpdateHeader(SubDocument document) => doc.EndUpdate();
        public SubDocument BeginUpdateFooter(HeaderFooterType type) { doc.BeginUpdate(); return Footer; }
        public void EndUpdateFooter(SubDocument document) => doc.EndUpdate();
    }

    public class SectionPage {
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
    }

    // Margins are kept in hundredths of an inch and read or written in the document's unit.
    public class SectionMargins {
        readonly Document doc;
        internal readonly int[] H = { 100, 100, 100, 100 };
        internal SectionMargins(Document doc) { this.doc = doc; }
        float Get(int i) => H[i] / doc.Hundredths;
        void Set(int i, float v) => H[i] = (int)Math.Round(v * doc.Hundredths);
        public float Left { get => Get(0); set => Set(0, value); }
        public float Top { get => Get(1); set => Set(1, value); }
        public float Right { get => Get(2); set => Set(2, value); }
        public float Bottom { get => Get(3); set => Set(3, value); }
    }

    public class TableCollection {
        readonly Document doc;
        internal TableCollection(Document doc) { this.doc = doc; }

        // The table splits the text run at the position; the text after it follows the table.
        public Table Create(DocumentPosition pos, int rows, int columns, AutoFitBehaviorType autoFitBehavior) {
            // The autoFitBehavior argument is ignored here: column widths come only from the cell
            // text when the table is drawn, whereas DevExpress applies the requested fitting.
            int i = doc.Blocks.IndexOf(pos.Story);
            if (i < 0) throw new ArgumentException("The position is not in the document body.");
            var after = new Story(pos.Story.Text.ToString(pos.Offset, pos.Story.Text.Length - pos.Offset));
            pos.Story.Text.Length = pos.Offset;
            var table = new Table(rows, columns);
            doc.Blocks.InsertRange(i + 1, new IBlock[] { table, after });
            doc.Changed();
            return table;
        }
    }

    public class TableCell {
        internal readonly Story Own;
        internal TableCell Top; // set when merged into the cell above
        internal int ColSpan = 1;
        internal TableRow Row;
        internal TableCell(Table table) { Own = new Story { Owner = table }; }
        internal Story Story => Top?.Story ?? Own;
        internal int GridColumn => Row.List.TakeWhile(c => c != this).Sum(c => c.ColSpan);
        public DocumentRange Range => new DocumentRange(new DocumentPosition(Story, 0), new DocumentPosition(Story, Story.Text.Length));
        /// <summary>
        /// PreferredWidth and PreferredWidthType are stored but never read in this stub, whereas in
        /// DevExpress they set the cell's width.
        /// </summary>
        public float PreferredWidth { get; set; }
        public WidthType PreferredWidthType { get; set; } = WidthType.Auto;
    }

    public class TableRow {
        internal readonly List<TableCell> List = new List<TableCell>();
        internal int Index;
        public IReadOnlyList<TableCell> Cells => List;
    }

    public class Table : IBlock {
        const int MaxCellWidth = 48; // longer cell lines wrap at word breaks
        readonly List<TableRow> rows = new List<TableRow>();
        readonly int columns;

        internal Table(int rowCount, int columnCount) {
            columns = columnCount;
            for (int r = 0; r < rowCount; r++) {
                var row = new TableRow { Index = r };
                for (int c = 0; c < columnCount; c++) row.List.Add(new TableCell(this) { Row = row });
                rows.Add(row);
            }
        }

        float? size;
        float? IBlock.Size { get => size; set => size = value; }
        public IReadOnlyList<TableRow> Rows => rows;
        public TableRow FirstRow => rows[0];
        public TableRow LastRow => rows[rows.Count - 1];
        public TableCell this[int row, int column] => rows[row].List[column];
        public DocumentRange Range => new DocumentRange(this[0, 0].Range.Start, LastRow.List.Last().Range.End);
        /// <summary>
        /// PreferredWidthType and TableLayout are kept but take no part in drawing here, whereas
        /// DevExpress lays the table out by them.
        /// </summary>
        public WidthType PreferredWidthType { get; set; } = WidthType.Auto;
        public TableLayoutType TableLayout { get; set; }

        // Merges the rectangle spanned by the two cells into its top-left cell.
        public void MergeCells(TableCell mergeFrom, TableCell mergeTo) {
            int r0 = Math.Min(mergeFrom.Row.Index, mergeTo.Row.Index), r1 = Math.Max(mergeFrom.Row.Index, mergeTo.Row.Index);
            int c0 = Math.Min(mergeFrom.GridColumn, mergeTo.GridColumn);
            int c1 = Math.Max(mergeFrom.GridColumn + mergeFrom.ColSpan, mergeTo.GridColumn + mergeTo.ColSpan) - 1;
            TableCell top = null;
            for (int r = r0; r <= r1; r++) {
                var inside = rows[r].List.Where(c => c.GridColumn >= c0 && c.GridColumn <= c1).ToList();
                var keep = inside[0];
                foreach (var c in inside.Skip(1)) { keep.Story.Append(c.Story.Text); rows[r].List.Remove(c); }
                keep.ColSpan = c1 - c0 + 1;
                if (top == null) top = keep;
                else { top.Story.Append(keep.Own.Text); keep.Top = top; }
            }
        }

        static IEnumerable<string> Wrap(string line) {
            while (line.Length > MaxCellWidth) {
                int cut = line.LastIndexOf(' ', MaxCellWidth);
                if (cut <= 0) cut = MaxCellWidth;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }

        // Draws the table as text: columns padded to their widest line, merged cells drawn once.
        IEnumerable<string> IBlock.Render() {
            var lines = new Dictionary<TableCell, List<string>>();
            var rowSpan = new Dictionary<TableCell, int>();
            foreach (var cell in rows.SelectMany(r => r.List)) {
                if (cell.Top != null) { rowSpan[cell.Top]++; continue; }
                lines[cell] = cell.Own.Lines().SelectMany(Wrap).ToList();
                rowSpan[cell] = 1;
            }
            var widths = new int[columns];
            var heights = new int[rows.Count];
            foreach (var kv in lines.OrderBy(kv => kv.Key.ColSpan)) {
                int c = kv.Key.GridColumn, k = kv.Key.ColSpan;
                int need = Math.Max(1, kv.Value.Select(l => l.Length).DefaultIfEmpty(1).Max());
                int have = widths.Skip(c).Take(k).Sum() + 3 * (k - 1);
                if (need > have) widths[c + k - 1] += need - have;
            }
            foreach (var kv in lines.OrderBy(kv => rowSpan[kv.Key])) {
                int r = kv.Key.Row.Index, n = rowSpan[kv.Key];
                int have = heights.Skip(r).Take(n).Sum() + n - 1;
                if (Math.Max(1, kv.Value.Count) > have) heights[r + n - 1] += Math.Max(1, kv.Value.Count) - have;
            }
            var x = new int[columns + 1];
            for (int j = 0; j < columns; j++) x[j + 1] = x[j] + widths[j] + 3;
            int total = x[columns] + 1;
            // Line i of a cell's text as drawn in row r (merged cells run on through the borders).
            string LineOf(TableCell cell, int r, int i) {
                var master = cell.Top ?? cell;
                for (int q = master.Row.Index; q < r; q++) i += heights[q] + 1;
                return i < lines[master].Count ? lines[master][i] : "";
            }
            char[] Border(int below) {
                var a = Enumerable.Repeat('-', total).ToArray();
                var text = new bool[total];
                foreach (var cell in below < rows.Count ? rows[below].List : new List<TableCell>())
                    if (cell.Top != null) {
                        int c = cell.GridColumn;
                        string t = (" " + LineOf(cell, below, -1)).PadRight(x[c + cell.ColSpan] - x[c] - 1);
                        for (int p = 0; p < t.Length; p++) { a[x[c] + 1 + p] = t[p]; text[x[c] + 1 + p] = true; }
                    }
                foreach (var row in new[] { below - 1, below }.Where(r => r >= 0 && r < rows.Count))
                    foreach (var cell in rows[row].List)
                        foreach (int p in new[] { x[cell.GridColumn], x[cell.GridColumn + cell.ColSpan] })
                            a[p] = (p == 0 || text[p - 1]) && (p == total - 1 || text[p + 1]) ? '|' : '+';
                return a;
            }
            for (int r = 0; r < rows.Count; r++) {
                yield return new string(Border(r));
                for (int i = 0; i < heights[r]; i++) {
                    var a = Enumerable.Repeat(' ', total).ToArray();
                    foreach (var cell in rows[r].List) {
                        int c = cell.GridColumn;
                        a[x[c]] = a[x[c + cell.ColSpan]] = '|';
                        LineOf(cell, r, i).CopyTo(0, a, x[c] + 2, LineOf(cell, r, i).Length);
                    }
                    yield return new string(a);
                }
            }
            yield return new string(Border(rows.Count));
        }
    }

    internal static class StoryExtensions {
        internal static void Append(this Story story, StringBuilder text) {
            if (story.Text.Length > 0 && text.Length > 0) story.Text.Append(Environment.NewLine);
            story.Text.Append(text.ToString());
            text.Clear();
        }
    }
}

namespace DevExpress.XtraRichEdit {
    // Shows the document as text: header, body (tables drawn as text) and footer.
    public class RichEditControl : Control {
        /// <summary>
        /// Unlike the DevExpress control, which lets the user edit the document, this box is
        /// read-only and shows the document only as plain text.
        /// </summary>
        readonly RichTextBox box = new RichTextBox { // Mono's multi-line TextBox does not fill when docked
            ReadOnly = true, WordWrap = false, ScrollBars = RichTextBoxScrollBars.Both,
            Dock = DockStyle.Fill, BackColor = SystemColors.Window, Font = new Font(FontFamily.GenericMonospace, 9f)
        };
        readonly Stack<Document> undo = new Stack<Document>(), redo = new Stack<Document>();
        Document document;
        string fileName;

        public RichEditControl() {
            Controls.Add(box);
            SetDocument(new Document());
        }

        /// <summary>
        /// The value is stored but never used in this stub, whereas in DevExpress it supplies the
        /// menus the control shows.
        /// </summary>
        public object MenuManager { get; set; }
        public Document Document => document;

        public override string Text {
            get => box.Text;
            set { var d = new Document(); d.AppendText(value ?? ""); SetDocument(d); }
        }

        void SetDocument(Document d) {
            if (document != null) document.ContentChanged -= ShowDocument;
            document = d;
            document.ContentChanged += ShowDocument;
            ShowDocument();
        }

        void ShowDocument() {
            var s = document.Sections[0];
            var header = s.Header.Lines().Select(l => l.Text).ToList();
            var footer = s.Footer.Lines().Select(l => l.Text).ToList();
            if (header.Count > 0) header.Add("");
            if (footer.Count > 0) footer.Insert(0, "");
            box.Text = string.Join(Environment.NewLine, header.Concat(document.Lines().Select(l => l.Text)).Concat(footer));
        }

        // New and Open replace the document; Undo and Redo step back and forth between them.
        void Replace(Document d) { undo.Push(document); redo.Clear(); SetDocument(d); }
        /// <summary>
        /// DevExpress undoes single editing actions, but here nothing but whole documents swapped
        /// in by New and Open can be undone.
        /// </summary>
        public void Undo() { if (undo.Count > 0) { redo.Push(document); SetDocument(undo.Pop()); } }
        public void Redo() { if (redo.Count > 0) { undo.Push(document); SetDocument(redo.Pop()); } }

        public void CreateNewDocument() { Replace(new Document()); fileName = null; }

        /// <summary>
        /// The file is read as plain text whatever its extension, whereas DevExpress also loads
        /// formats such as RTF and DOCX together with their formatting.
        /// </summary>
        public void LoadDocument(string fileName) {
            var d = new Document();
            d.AppendText(File.ReadAllText(fileName));
            Replace(d);
            this.fileName = fileName;
        }

        public void LoadDocument() {
            using (var dlg = new OpenFileDialog { Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) LoadDocument(dlg.FileName);
        }

        /// <summary>
        /// The displayed text is written as plain text, header, footer and text-drawn tables
        /// included, whatever the extension, whereas DevExpress writes document formats such as RTF
        /// or DOCX.
        /// </summary>
        public void SaveDocument(string fileName) {
            File.WriteAllText(fileName, Text);
            this.fileName = fileName;
        }

        public void SaveDocument() {
            if (fileName == null) SaveDocumentAs();
            else SaveDocument(fileName);
        }

        public void SaveDocumentAs() {
            using (var dlg = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt", DefaultExt = "txt", FileName = fileName ?? "" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SaveDocument(dlg.FileName);
        }

        bool HasPrinter() {
            if (PrinterSettings.InstalledPrinters.Count > 0) return true;
            MessageBox.Show(FindForm(), "No printer is installed.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        // Prints straight to the default printer.
        public void Print() { if (HasPrinter()) CreatePrintDocument().Print(); }

        // Asks for the printer first.
        public void ShowPrintDialog() {
            if (!HasPrinter()) return;
            var pd = CreatePrintDocument();
            using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) pd.Print();
        }

        // The pages as drawn on paper, shown one under the other. (Mono's PrintPreviewDialog needs
        // an installed printer, so the pages are drawn here on bitmaps instead.)
        public void ShowPrintPreview() {
            var pages = RenderPages();
            using (var f = new Form { Text = "Print Preview", Width = 1000, Height = 750, StartPosition = FormStartPosition.CenterParent }) {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var b in pages) panel.Controls.Add(new PictureBox { Image = b, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
                f.Controls.Add(panel);
                f.ShowDialog(FindForm());
            }
            pages.ForEach(b => b.Dispose());
        }

        // Each page at 100 dots per inch: the section's paper, orientation and margins.
        public List<Bitmap> RenderPages() {
            var s = document.Sections[0];
            var paper = FindPaper();
            int w = paper?.Width ?? 850, h = paper?.Height ?? 1100; // without a printer: Letter
            if (s.Page.Landscape) { int t = w; w = h; h = t; }
            var m = s.Margins.H;
            var box = Rectangle.FromLTRB(m[0], m[1], w - m[2], h - m[3]);
            var pages = new List<Bitmap>();
            int next = 0, total = document.Lines().Count();
            do {
                var b = new Bitmap(w, h);
                b.SetResolution(100, 100);
                using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); next = DrawPage(g, box, next); }
                pages.Add(b);
            } while (next < total);
            return pages;
        }

        PaperSize FindPaper() {
            if (PrinterSettings.InstalledPrinters.Count > 0) // without a printer, the paper list throws
                foreach (PaperSize p in new PrinterSettings().PaperSizes)
                    if (p.Kind == document.Sections[0].Page.PaperKind) return p;
            return null;
        }

        PrintDocument CreatePrintDocument() {
            var s = document.Sections[0];
            var pd = new PrintDocument { DocumentName = fileName == null ? "Document" : Path.GetFileName(fileName) };
            var ps = pd.DefaultPageSettings;
            var paper = FindPaper();
            if (paper != null) ps.PaperSize = paper;
            ps.Landscape = s.Page.Landscape;
            var m = s.Margins.H;
            ps.Margins = new Margins(m[0], m[2], m[1], m[3]);
            int next = 0;
            pd.BeginPrint += (o, e) => next = 0;
            pd.PrintPage += (o, e) => {
                next = DrawPage(e.Graphics, e.MarginBounds, next);
                e.HasMorePages = next < document.Lines().Count();
            };
            return pd;
        }

        // Draws the header at the top and the footer at the bottom of the margin box, and the body
        // lines from `next` on between them; returns the first line left for the next page.
        int DrawPage(Graphics g, Rectangle box, int next) {
            var s = document.Sections[0];
            var body = document.Lines().ToList();
            float defaultSize = document.DefaultCharacterProperties.FontSize ?? 10f;
            // A line too wide for the page is drawn in a smaller font.
            Font FontOf((string Text, float? Size) l) {
                var f = new Font(FontFamily.GenericMonospace, l.Size ?? defaultSize);
                float w = g.MeasureString(l.Text, f).Width;
                if (w <= box.Width) return f;
                f.Dispose();
                return new Font(FontFamily.GenericMonospace, Math.Max(2f, (l.Size ?? defaultSize) * box.Width / w));
            }
            float Height((string Text, float? Size) l) { using (var f = FontOf(l)) return f.GetHeight(g); }
            float Draw((string Text, float? Size) l, float y) {
                using (var f = FontOf(l)) { g.DrawString(l.Text, f, Brushes.Black, box.Left, y); return f.GetHeight(g); }
            }
            float top = box.Top, bottom = box.Bottom - s.Footer.Lines().Sum(Height), y = bottom;
            foreach (var l in s.Header.Lines()) top += Draw(l, top);
            foreach (var l in s.Footer.Lines()) y += Draw(l, y);
            top += 10;
            bottom -= 10;
            for (y = top; next < body.Count && (y + Height(body[next]) <= bottom || y == top); next++)
                y += Draw(body[next], y);
            return next;
        }
    }
}
