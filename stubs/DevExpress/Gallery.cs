// Stand-in for the DevExpress gallery control (not the real suite): a control that shows groups of
// items, each with its image and caption, raises ItemClick with the item clicked and highlights the
// checked item. Built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar { Auto, Show, Hide }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum GallerySizeMode { Default, None, Vertical, Both }
    public enum GalleryItemGroupCaptionAlignment { Left, Center, Right, Stretch }

    public class GalleryCollection<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
        public GalleryCollection<GalleryItem> Items { get; } = new GalleryCollection<GalleryItem>();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>The groups, their items and how they are laid out; a GalleryControl draws them.</summary>
    public class BaseGallery
    {
        public GalleryCollection<GalleryItemGroup> Groups { get; } = new GalleryCollection<GalleryItemGroup>();
        public Size ImageSize { get; set; } = new Size(32, 32);
        public bool ShowItemText { get; set; } = true;
        public int ColumnCount { get; set; } = 4;
        /// <summary>
        /// RowCount is stored but never read by this stub's layout.
        /// </summary>
        public int RowCount { get; set; }
        public bool AutoFitColumns { get; set; }
        public GallerySizeMode AutoSize { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public event GalleryItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick; an item the handler checks becomes the only checked one.</summary>
        public void PerformItemClick(GalleryItem item)
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
            if (item.Checked)
                foreach (var g in Groups) foreach (var i in g.Items) if (i != item) i.Checked = false;
        }
    }

    /// <summary>Draws a gallery: each group's caption, then its items in rows of image and caption.</summary>
    public class GalleryControl : ScrollableControl, ISupportInitialize
    {
        private GalleryItem hot;
        private Font bold;
        private static readonly Brush CheckedBrush = new SolidBrush(Color.FromArgb(204, 228, 247));
        internal Action<GalleryItem> Clicked;

        public GalleryControl() : this(new BaseGallery()) { }
        internal GalleryControl(BaseGallery gallery)
        {
            Gallery = gallery;
            Clicked = gallery.PerformItemClick;
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            TabStop = true;
            BackColor = SystemColors.Window;
        }
        public BaseGallery Gallery { get; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The width that shows ColumnCount columns, or fewer when no group has that many items.</summary>
        internal int NaturalWidth
        {
            get
            {
                int most = 1;
                foreach (var g in Gallery.Groups) most = Math.Max(most, g.Items.Count);
                return Math.Min(Math.Max(1, Gallery.ColumnCount), most) * CellSize.Width + 4 + (Gallery.ShowScrollBar != ShowScrollBar.Hide ? SystemInformation.VerticalScrollBarWidth : 0);
            }
        }

        private Size CellSize => new Size(Gallery.ImageSize.Width + 12, Gallery.ImageSize.Height + 12 + (Gallery.ShowItemText ? Font.Height + 4 : 0));

        /// <summary>Lays the groups out for a width, handing each caption and item its place; returns the height.</summary>
        internal int Arrange(int width, Action<GalleryItemGroup, Rectangle> group, Action<GalleryItem, Rectangle> item)
        {
            Size cell = CellSize;
            int cols = Gallery.AutoFitColumns ? Math.Max(1, (width - 4) / cell.Width) : Math.Max(1, Gallery.ColumnCount);
            int y = 2;
            foreach (var g in Gallery.Groups)
            {
                if (!string.IsNullOrEmpty(g.Caption))
                {
                    group?.Invoke(g, new Rectangle(0, y, width, Font.Height + 6));
                    y += Font.Height + 8;
                }
                for (int n = 0; n < g.Items.Count; n++)
                    item?.Invoke(g.Items[n], new Rectangle(2 + n % cols * cell.Width, y + n / cols * cell.Height, cell.Width, cell.Height));
                y += (g.Items.Count + cols - 1) / cols * cell.Height + 2;
            }
            return y;
        }

        private int ContentWidth => DisplayRectangle.Width;

        private GalleryItem ItemAt(Point p)
        {
            GalleryItem found = null;
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            Arrange(ContentWidth, null, (i, r) => { if (r.Contains(p)) found = i; });
            return found;
        }

        private void UpdateScroll()
        {
            int height = Arrange(ContentWidth, null, null);
            // Both resizes only the height in this stub; in DevExpress it sizes the width as well.
            if (Gallery.AutoSize == GallerySizeMode.Vertical || Gallery.AutoSize == GallerySizeMode.Both) Height = height;
            // Auto and Show behave alike here, with a scroll bar only when the content overflows,
            // whereas Show in DevExpress keeps the bar visible.
            AutoScroll = Gallery.ShowScrollBar != ShowScrollBar.Hide;
            AutoScrollMinSize = new Size(0, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScroll();
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Arrange(ContentWidth, (grp, r) =>
            {
                g.FillRectangle(SystemBrushes.Control, r);
                // Stretch draws like Left in this stub.
                var flags = grp.CaptionAlignment == GalleryItemGroupCaptionAlignment.Center ? TextFormatFlags.HorizontalCenter
                    : grp.CaptionAlignment == GalleryItemGroupCaptionAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(g, grp.Caption, bold ??= new Font(Font, FontStyle.Bold), Rectangle.Inflate(r, -4, 0), ForeColor, flags | TextFormatFlags.VerticalCenter);
            }, (item, r) =>
            {
                var cell = Rectangle.Inflate(r, -2, -2);
                if (item.Checked) g.FillRectangle(CheckedBrush, cell);
                if (item.Checked || item == hot) g.DrawRectangle(item.Checked ? SystemPens.Highlight : SystemPens.ControlDark, cell);
                var img = new Rectangle(r.X + 6, r.Y + 6, Gallery.ImageSize.Width, Gallery.ImageSize.Height);
                if (item.Image != null)
                {
                    float scale = Math.Min((float)img.Width / item.Image.Width, (float)img.Height / item.Image.Height);
                    var size = new Size((int)(item.Image.Width * scale), (int)(item.Image.Height * scale));
                    g.DrawImage(item.Image, new Rectangle(img.X + (img.Width - size.Width) / 2, img.Y + (img.Height - size.Height) / 2, size.Width, size.Height));
                }
                if (Gallery.ShowItemText)
                    TextRenderer.DrawText(g, item.Caption, Font, new Rectangle(r.X, img.Bottom + 2, r.Width, Font.Height + 2), Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var item = ItemAt(e.Location);
            if (item != hot) { hot = item; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = null; Invalidate(); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Focus();
            var item = ItemAt(e.Location);
            if (e.Button == MouseButtons.Left && item != null) ClickItem(item);
        }

        private void ClickItem(GalleryItem item) { Clicked(item); Invalidate(); }

        protected override bool IsInputKey(Keys keyData) =>
            (keyData & ~Keys.Shift) is Keys.Left or Keys.Right or Keys.Up or Keys.Down || base.IsInputKey(keyData);

        /// <summary>Arrow keys move the highlight from item to item; Enter or Space clicks it.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var items = new System.Collections.Generic.List<GalleryItem>();
            foreach (var g in Gallery.Groups) items.AddRange(g.Items);
            int at = items.IndexOf(hot);
            if (e.KeyCode is Keys.Right or Keys.Down) at = Math.Min(items.Count - 1, at + 1);
            else if (e.KeyCode is Keys.Left or Keys.Up) at = Math.Max(0, at - 1);
            else if (e.KeyCode is Keys.Enter or Keys.Space && hot != null) { ClickItem(hot); return; }
            else return;
            hot = at >= 0 ? items[at] : null;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            foreach (var g in Gallery.Groups) if (hot == null && g.Items.Count > 0) hot = g.Items[0];
            Invalidate();
        }
    }

    /// <summary>The designer's link from the client area to its gallery control; it draws nothing itself.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}
