// Stand-in for the DevExpress ribbon and bars (not the real suite): ribbon pages, groups and bar items,
// the application button's backstage view, recent-file panels and the status bar, built on
// System.Windows.Forms. Skins and appearance settings do nothing visible.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; the designer hands these to items, which show captions only.</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds the behaviours attached to controls; the designer attaches none.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>The bar manager whose menus the editor would use; kept, no menus are merged.</summary>
        public object MenuManager { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem { public string Name { get; set; } }
    public partial class RepositoryItemComboBox { public bool ImmediatePopup { get; set; } }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearance { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    /// <summary>
    /// A command of the ribbon. Each link of it in a group is shown by a control that follows the
    /// item's caption, enabled and visible state through Changed.
    /// </summary>
    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility;
        public string Caption { get => caption; set { caption = value ?? string.Empty; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public string SearchTags { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// RibbonStyle is only stored: every item gets the same captioned control sized to its
        /// text, unlike DevExpress, where it chooses between a large button and small ones with or
        /// without text.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        /// <summary>The ribbon whose Items hold this item; check items find their group through it.</summary>
        public RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Changed;
        internal bool Shown => Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void PerformClick() => PerformClick(null);
        internal virtual void PerformClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal virtual Control CreateView(BarItemLink link) => new Button();

        /// <summary>Makes the view follow the item until the view is disposed.</summary>
        internal Control Bind(Control view, BarItemLink link)
        {
            view.Tag = this;
            if (view is ButtonBase) view.Click += (s, e) => link.Click();
            EventHandler update = (s, e) =>
            {
                UpdateView(view);
                view.Enabled = Enabled;
                view.Visible = Shown;
                if (view.Parent is GroupBox) RibbonControl.LayoutGroup(view.Parent);
            };
            Changed += update;
            view.Disposed += (s, e) => Changed -= update;
            update(this, EventArgs.Empty);
            return view;
        }

        internal virtual void UpdateView(Control view)
        {
            view.Text = Caption;
            view.Size = TextRenderer.MeasureText(Caption, view.Font) + new Size(18, 10);
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>
    /// An item with a checked state. Items sharing a GroupIndex above 0 are one-of-many: checking
    /// one unchecks the others, and clicking the checked one leaves it checked.
    /// </summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public int GroupIndex { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                if (value && GroupIndex > 0 && Ribbon != null)
                    foreach (var other in Ribbon.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                isChecked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override void PerformClick(BarItemLink link)
        {
            if (!Checked || GroupIndex == 0) Checked = !Checked;
            base.PerformClick(link);
        }

        internal override Control CreateView(BarItemLink link) => new CheckBox
        {
            AutoCheck = false,
            Appearance = CheckBoxVisibility == CheckBoxVisibility.None ? Appearance.Button : Appearance.Normal,
            CheckAlign = CheckBoxVisibility == CheckBoxVisibility.AfterText ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft
        };

        internal override void UpdateView(Control view)
        {
            base.UpdateView(view);
            view.Width += 16;
            ((CheckBox)view).Checked = Checked;
        }
    }

    /// <summary>An editor in the ribbon: its caption and a drop-down list of the combo box's items.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 160;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override Control CreateView(BarItemLink link)
        {
            var panel = new Panel();
            // The list style lets the user pick only listed values, whereas a DevExpress combo box
            // item lets text be typed by default.
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = EditWidth, Anchor = AnchorStyles.Right | AnchorStyles.Top };
            panel.Controls.Add(new Label { AutoSize = true, Top = 4 });
            panel.Controls.Add(combo);
            // Only a RepositoryItemComboBox supplies list entries, and any other repository item
            // leaves the drop-down empty, unlike DevExpress, where the link shows an in-place
            // editor of the repository item's own kind.
            var items = (Edit as RepositoryItemComboBox)?.Items;
            EventHandler fill = (s, e) =>
            {
                combo.Items.Clear();
                if (items != null) foreach (var i in items) combo.Items.Add(i);
                combo.SelectedItem = EditValue;
            };
            if (items != null) { items.Changed += fill; panel.Disposed += (s, e) => items.Changed -= fill; }
            fill(this, EventArgs.Empty);
            combo.SelectionChangeCommitted += (s, e) => EditValue = combo.SelectedItem;
            return panel;
        }

        internal override void UpdateView(Control view)
        {
            var label = view.Controls[0];
            var combo = (ComboBox)view.Controls[1];
            label.Text = Caption;
            int w = TextRenderer.MeasureText(Caption, label.Font).Width + 6;
            view.Size = new Size(w + EditWidth, 26);
            combo.Left = w;
            if (!Equals(combo.SelectedItem, EditValue)) combo.SelectedItem = EditValue;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, string keyTip) { Item = item; KeyTip = keyTip; }
        public BarItem Item { get; }
        /// <summary>
        /// The key tip is only kept: nothing shows it or reacts to Alt, unlike the DevExpress
        /// ribbon, which shows key tips when Alt is pressed.
        /// </summary>
        public string KeyTip { get; }

        /// <summary>A click from the ribbon: the backstage view closes, then the item acts.</summary>
        internal void Click()
        {
            if (!Item.Enabled) return;
            Item.Ribbon?.HideApplicationButtonContentControl();
            Item.PerformClick(this);
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, null);
        public BarItemLink Add(BarItem item, string keyTip)
        {
            var link = new BarItemLink(item, keyTip);
            Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }

    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl owner;
        internal RibbonBarItems(RibbonControl owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Ribbon = owner; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public string Text { get; set; } = string.Empty;
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    /// <summary>A captioned box of item links; its Enabled and Visible act on the box shown.</summary>
    public class RibbonPageGroup : Component
    {
        private bool enabled = true, visible = true;
        internal Control View;
        public string Text { get; set; } = string.Empty;
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Enabled { get => enabled; set { enabled = value; if (View != null) View.Enabled = value; } }
        public bool Visible { get => visible; set { visible = value; if (View != null) View.Visible = value; } }
    }

    /// <summary>The small button that folds the ribbon down to its page tabs and back.</summary>
    public class RibbonExpandCollapseItem : BarButtonItem { }

    /// <summary>
    /// The ribbon: a strip with the application button and one tab per page, and under it the
    /// groups of the selected page with their items.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
        private readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private RibbonPage selectedPage;
        private int expandedHeight;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Items = new RibbonBarItems(this);
            Controls.Add(body);
            Controls.Add(tabs);
            ExpandCollapseItem.ItemClick += (s, e) =>
            {
                if (body.Visible) expandedHeight = Height;
                body.Visible = !body.Visible;
                Height = body.Visible ? expandedHeight : tabs.Height;
            };
        }

        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem { Caption = "^" };
        /// <summary>The search box of newer ribbons; not linked into any group, so not shown.</summary>
        public BarEditItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        public Control ApplicationButtonDropDownControl { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowInplaceLinks { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MdiMergeStyle is only stored, and no child window's ribbon is merged into this one,
        /// unlike DevExpress, which merges child ribbons as this setting says.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        /// <summary>
        /// RibbonStyle and ToolbarLocation are only stored and change nothing shown, unlike
        /// DevExpress, where they set the ribbon's look and where its quick access toolbar sits.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set { selectedPage = value; if (tabs.Controls.Count > 0) Rebuild(); }
        }

        public void ShowApplicationButtonContentControl() => ApplicationButtonDropDownControl?.Show();
        public void HideApplicationButtonContentControl() => ApplicationButtonDropDownControl?.Hide();

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (tabs.Controls.Count == 0) Rebuild();
        }

        /// <summary>Makes the tab strip and the selected page's groups afresh.</summary>
        private void Rebuild()
        {
            foreach (var old in tabs.Controls.Cast<Control>().Concat(body.Controls.Cast<Control>()).ToList()) old.Dispose();
            if (selectedPage == null || !Pages.Contains(selectedPage)) selectedPage = Pages.FirstOrDefault();
            if (ApplicationButtonDropDownControl != null)
                tabs.Controls.Add(TabButton("File", SystemColors.Highlight, () =>
                {
                    if (ApplicationButtonDropDownControl.Visible) HideApplicationButtonContentControl();
                    else ShowApplicationButtonContentControl();
                }));
            foreach (var page in Pages)
            {
                var p = page;
                tabs.Controls.Add(TabButton(p.Text, p == selectedPage ? SystemColors.ControlLightLight : SystemColors.Control, () => SelectedPage = p));
            }
            tabs.Controls.Add(ExpandCollapseItem.Bind(ExpandCollapseItem.CreateView(null), new BarItemLink(ExpandCollapseItem, null)));
            if (selectedPage == null) return;
            foreach (var group in selectedPage.Groups)
            {
                var box = new GroupBox { Text = group.Text, Height = Math.Max(60, Height - tabs.Height - 10), Enabled = group.Enabled, Visible = group.Visible };
                group.View = box;
                body.Controls.Add(box);
                foreach (var link in group.ItemLinks)
                    box.Controls.Add(link.Item.Bind(link.Item.CreateView(link), link));
                LayoutGroup(box);
            }
        }

        private static Button TabButton(string text, Color back, Action click)
        {
            var b = new Button { Text = text, BackColor = back, FlatStyle = FlatStyle.Flat, Height = 26 };
            b.Width = TextRenderer.MeasureText(text, b.Font).Width + 24;
            b.Click += (s, e) => click();
            return b;
        }

        /// <summary>Places a group's shown items top to bottom in columns, and sizes the group.</summary>
        internal static void LayoutGroup(Control box)
        {
            int x = 6, y = 18, column = 0;
            foreach (Control c in box.Controls)
            {
                if (!((BarItem)c.Tag).Shown) continue;
                if (y > 18 && y + c.Height > box.Height - 4) { x += column + 6; y = 18; column = 0; }
                c.Location = new Point(x, y);
                y += c.Height + 2;
                column = Math.Max(column, c.Width);
            }
            box.Width = Math.Max(x + column + 6, TextRenderer.MeasureText(box.Text, box.Font).Width + 16);
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; BorderStyle = BorderStyle.FixedSingle; }
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// A form with a ribbon at the top and a status bar at the bottom; as an MDI container its
    /// child windows live in the space between them.
    /// </summary>
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public bool AllowMdiBar { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docking runs from the back of the z-order, so the MDI area goes to the front to get
            // only what the ribbon and status bar leave; an open backstage view stays above it.
            if (!(e.Control is MdiClient)) return;
            e.Control.BringToFront();
            foreach (var b in Controls.OfType<BackstageViewControl>().Where(b => b.IsOpen).ToList()) b.BringToFront();
        }

        /// <summary>A child window that opens closes the backstage view, which would cover it.</summary>
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            if (ActiveMdiChild != null) Ribbon?.HideApplicationButtonContentControl();
        }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewTabItem item) { Item = item; }
        public BackstageViewTabItem Item { get; }
    }

    /// <summary>A tab of the backstage view: pressing it shows its ContentControl.</summary>
    public class BackstageViewTabItem : Component
    {
        internal BackstageViewControl Owner;
        private Control content;
        public string Caption { get; set; } = string.Empty;
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public Control ContentControl { get => content; set { content = value; Owner?.ShowSelected(); } }
        public bool Selected
        {
            get => Owner != null && Owner.SelectedTab == this;
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
        public event BackstageViewItemEventHandler SelectedChanged;
        public event BackstageViewItemEventHandler ItemPressed;
        internal void OnSelectedChanged() => SelectedChanged?.Invoke(this, new BackstageViewItemEventArgs(this));
        internal void OnItemPressed() => ItemPressed?.Invoke(this, new BackstageViewItemEventArgs(this));
    }

    public class BackstageViewItemCollection : Collection<BackstageViewTabItem>
    {
        private readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, BackstageViewTabItem item) { base.InsertItem(index, item); item.Owner = owner; }
    }

    /// <summary>The page area of one backstage tab.</summary>
    public class BackstageViewClientControl : Panel { }

    /// <summary>
    /// The application button's full-window view: a back button and the tabs down the left, the
    /// selected tab's content filling the rest. It covers the MDI area while open.
    /// </summary>
    public class BackstageViewControl : Panel, ISupportInitialize
    {
        private readonly Panel strip = new Panel { Dock = DockStyle.Left, Width = 170, BackColor = SystemColors.Highlight };
        private BackstageViewTabItem selected;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Dock = DockStyle.Fill;
            BackColor = SystemColors.Window;
            Controls.Add(strip);
        }

        public BackstageViewItemCollection Items { get; }
        public RibbonControl OwnerControl { get; set; }
        internal bool IsOpen { get; private set; } = true;

        public BackstageViewTabItem SelectedTab
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var old = selected;
                selected = value;
                ShowSelected();
                old?.OnSelectedChanged();
                value?.OnSelectedChanged();
            }
        }

        public int SelectedTabIndex
        {
            get => Items.IndexOf(selected);
            set => SelectedTab = value >= 0 && value < Items.Count ? Items[value] : null;
        }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (Control c in strip.Controls.Cast<Control>().ToList()) c.Dispose();
            // Docked to the top in reverse, so the back button comes first and the tabs follow in order.
            foreach (var tab in Items.Reverse())
            {
                var t = tab;
                strip.Controls.Add(StripButton(t.Caption, t, () => { t.OnItemPressed(); SelectedTab = t; }));
            }
            strip.Controls.Add(StripButton("<  Back", null, () => Hide()));
            ShowSelected();
        }

        private static Button StripButton(string text, BackstageViewTabItem tab, Action click)
        {
            var b = new Button { Text = text, Tag = tab, Dock = DockStyle.Top, Height = 40, FlatStyle = FlatStyle.Flat, ForeColor = SystemColors.HighlightText, TextAlign = ContentAlignment.MiddleLeft };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => click();
            return b;
        }

        /// <summary>Shows the selected tab's content and hides the other tabs' content.</summary>
        internal void ShowSelected()
        {
            foreach (var tab in Items)
            {
                if (tab.ContentControl == null) continue;
                if (tab.ContentControl.Parent != this) Controls.Add(tab.ContentControl);
                tab.ContentControl.Dock = DockStyle.Fill;
                tab.ContentControl.Visible = tab == selected;
            }
            selected?.ContentControl?.BringToFront();
            foreach (Control b in strip.Controls)
                b.BackColor = b.Tag != null && b.Tag == selected ? SystemColors.HotTrack : SystemColors.Highlight;
        }

        protected override void SetVisibleCore(bool value)
        {
            IsOpen = value;
            base.SetVisibleCore(value);
            if (value) BringToFront();
        }
    }

    public delegate void RecentItemEventHandler(object sender, RecentItemEventArgs e);

    public class RecentItemEventArgs : EventArgs
    {
        public RecentItemEventArgs(RecentItemBase item) { Item = item; }
        public RecentItemBase Item { get; }
    }

    public class RecentItemBase : Component
    {
        public string Caption { get; set; } = string.Empty;
        public string Name { get; set; }
        public event RecentItemEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new RecentItemEventArgs(this));
        internal virtual Control CreateView()
        {
            var b = new Button { Text = Caption, Height = 34, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    /// <summary>A recent file: its caption (the full path) on a row that opens it when clicked.</summary>
    public class RecentPinItem : RecentItemBase { }
    public class RecentLabelItem : RecentItemBase { }
    public class RecentSeparatorItem : RecentItemBase
    {
        internal override Control CreateView() => new Label { Height = 2, BorderStyle = BorderStyle.Fixed3D };
    }

    public class RecentItemCollection : Collection<RecentItemBase>
    {
        internal event EventHandler Changed;
        public void AddRange(RecentItemBase[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RecentItemBase item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A captioned column of recent items, one row each, refilled when Items change.</summary>
    public class RecentStackPanel : Panel
    {
        private readonly Label caption = new Label { AutoSize = false, Height = 30, Font = new Font(SystemFonts.DefaultFont.FontFamily, 12f) };

        public RecentStackPanel()
        {
            AutoScroll = true;
            Controls.Add(caption);
            Items.Changed += (s, e) => Refill();
        }

        public RecentItemCollection Items { get; } = new RecentItemCollection();
        public string Caption { get => caption.Text; set => caption.Text = value; }

        private void Refill()
        {
            foreach (var c in Controls.Cast<Control>().Where(c => c != caption).ToList()) c.Dispose();
            foreach (var item in Items) Controls.Add(item.CreateView());
            (Parent as RecentItemControl)?.ArrangePanels();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = 0;
            foreach (Control c in Controls)
            {
                c.SetBounds(0, y, ClientSize.Width, c.Height);
                y += c.Height + 2;
            }
        }
    }

    public class RecentAppearances
    {
        public AppearanceObject PanelCaption { get; } = new AppearanceObject();
        public AppearanceObject Title { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The recent-items view: a title, the main panel on the left (SplitterPosition wide; an empty
    /// one takes no room) and the default content panel filling the rest.
    /// </summary>
    public class RecentItemControl : Panel, ISupportInitialize
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(SystemFonts.DefaultFont.FontFamily, 16f) };
        private RecentStackPanel main, content;

        public RecentItemControl() { Dock = DockStyle.Fill; Controls.Add(title); }

        public RecentAppearances Appearances { get; } = new RecentAppearances();
        public string Title { get => title.Text; set => title.Text = value; }
        public int SplitterPosition { get; set; } = 300;
        public RecentItemBase SelectedTab { get; set; }
        public RecentStackPanel MainPanel { get => main; set { main = value; ArrangePanels(); } }
        public RecentStackPanel DefaultContentPanel { get => content; set { content = value; ArrangePanels(); } }

        internal void ArrangePanels()
        {
            if (content != null) { content.Dock = DockStyle.Fill; if (content.Parent != this) Controls.Add(content); content.BringToFront(); }
            if (main != null) { main.Dock = DockStyle.Left; main.Width = SplitterPosition; main.Visible = main.Items.Count > 0; if (main.Parent != this) Controls.Add(main); }
            title.SendToBack();
        }

        public void BeginInit() { }
        public void EndInit() { ArrangePanels(); }
    }
}
