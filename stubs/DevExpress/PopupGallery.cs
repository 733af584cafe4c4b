// Stand-in for the DevExpress popup gallery editor (not the real suite): an edit box with a drop-down
// button whose popup shows a gallery; clicking an item makes it the edit's value. Editor registration
// records each editor's classes by name, and an editor finds its settings class there.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Named in the registration only; the stand-in editors draw themselves.</summary>
    public class BaseEditPainter { }
    public class BlobBaseEditPainter : BaseEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Named in the registration only; the stand-in editors lay themselves out.</summary>
    public class PopupGalleryEditViewInfo { }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Names the static method that registers a custom editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType;
            Painter = painter; DesignTimeVisible = designTimeVisible; Image = image;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
    }

    /// <summary>The registered editors; registering a name again replaces its entry.</summary>
    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, EditorClassInfo item)
        {
            var old = this[item.Name];
            if (old != null) SetItem(IndexOf(old), item); else base.InsertItem(index, item);
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPopupGalleryEdit : RepositoryItemTextEdit
    {
        public BaseGallery Gallery { get; } = new BaseGallery();

        /// <summary>False keeps the popup open after an item is chosen.</summary>
        protected virtual bool AllowClosePopup => true;
        internal bool ClosesOnChoice => AllowClosePopup;

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemPopupGalleryEdit source)) return;
            Gallery.Groups.Clear();
            foreach (var g in source.Gallery.Groups) Gallery.Groups.Add(g);
            Gallery.ImageSize = source.Gallery.ImageSize;
            Gallery.ColumnCount = source.Gallery.ColumnCount;
            Gallery.ShowItemText = source.Gallery.ShowItemText;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An edit box with a drop-down button (or F4, Alt+Down) that opens Properties.Gallery in a popup.
    /// Clicking an item checks it, makes its Value (its Caption when it has none) the EditValue, raises
    /// the gallery's ItemClick and closes the popup unless the settings keep it open. Escape, the
    /// drop-down button, a click the popup form doesn't allow or hiding the edit closes it.
    /// </summary>
    public partial class PopupGalleryEdit : TextEdit
    {
        private readonly RepositoryItemPopupGalleryEdit properties;
        private PopupBaseForm popup;
        private ClickFilter filter;

        public PopupGalleryEdit()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            properties = info != null ? (RepositoryItemPopupGalleryEdit)Activator.CreateInstance(info.PropertiesType) : new RepositoryItemPopupGalleryEdit();
            var button = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false, Cursor = Cursors.Default };
            button.Paint += (s, e) =>
            {
                int x = button.Width / 2, y = button.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
            button.GotFocus += (s, e) => Focus();
            button.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            Controls.Add(button);
        }

        public virtual string EditorTypeName => "PopupGalleryEdit";
        public new RepositoryItemPopupGalleryEdit Properties => properties;
        public bool IsPopupOpen => popup != null && popup.Visible;

        protected virtual PopupBaseForm CreatePopupForm() => new PopupGalleryForm(this);

        public void ShowPopup()
        {
            if (IsPopupOpen) return;
            foreach (var g in Properties.Gallery.Groups)
                foreach (var i in g.Items) i.Checked = Text.Length > 0 && Convert.ToString(i.Value ?? i.Caption) == Text;
            popup = CreatePopupForm();
            var at = PointToScreen(new Point(0, Height));
            if (at.Y + popup.Height > Screen.FromControl(this).WorkingArea.Bottom) at.Y -= Height + popup.Height;
            popup.Location = at;
            popup.Show(FindForm());
            Application.AddMessageFilter(filter = new ClickFilter(this));
            for (Control c = this; c != null; c = c.Parent) c.VisibleChanged += EditHidden;
        }

        public void ClosePopup()
        {
            if (popup == null) return;
            Application.RemoveMessageFilter(filter);
            for (Control c = this; c != null; c = c.Parent) c.VisibleChanged -= EditHidden;
            popup.Close();
            popup = null;
        }

        internal void ChooseItem(GalleryItem item)
        {
            item.Checked = true;
            EditValue = item.Value ?? item.Caption;
            Properties.Gallery.PerformItemClick(item);
            if (Properties.ClosesOnChoice) ClosePopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) ShowPopup();
            else if (e.KeyCode == Keys.Escape) ClosePopup();
        }

        /// <summary>
        /// A popup belongs to its edit: hiding the edit or a parent (its page left, its form hidden)
        /// closes it. Mono tells a hidden parent's children nothing, so the parents are watched.
        /// </summary>
        private void EditHidden(object sender, EventArgs e)
        {
            if (!Visible) ClosePopup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClosePopup();
            base.Dispose(disposing);
        }

        /// <summary>Closes the popup after a mouse press that its form doesn't allow.</summary>
        private class ClickFilter : IMessageFilter
        {
            private readonly PopupGalleryEdit edit;
            public ClickFilter(PopupGalleryEdit edit) { this.edit = edit; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg is 0x201 or 0x204 or 0x207 or 0xA1 or 0xA4 && edit.popup is PopupGalleryForm form
                    && !form.AllowMouseClick(Control.FromChildHandle(m.HWnd), Control.MousePosition))
                    edit.BeginInvoke((Action)edit.ClosePopup);
                return false;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>A borderless window under its edit; Escape closes it.</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupGalleryEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
        }
        public PopupGalleryEdit OwnerEdit { get; }
        protected override bool ShowWithoutActivation => true;
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Escape) return base.ProcessCmdKey(ref msg, keyData);
            OwnerEdit.ClosePopup();
            return true;
        }
    }

    /// <summary>The popup that shows the edit's gallery; a click on an item chooses it.</summary>
    public class PopupGalleryForm : PopupBaseForm
    {
        public PopupGalleryForm(PopupGalleryEdit ownerEdit) : base(ownerEdit)
        {
            GalleryControl = new GalleryControl(ownerEdit.Properties.Gallery) { Dock = DockStyle.Fill };
            GalleryControl.Clicked = ownerEdit.ChooseItem;
            Controls.Add(GalleryControl);
            int width = Math.Max(ownerEdit.Width, GalleryControl.NaturalWidth);
            ClientSize = new Size(width + 2, Math.Min(400, GalleryControl.Arrange(width, null, null)) + 2);
        }
        public GalleryControl GalleryControl { get; }

        /// <summary>Clicks on the popup or on its own edit leave the popup open; any other click closes it.</summary>
        public virtual bool AllowMouseClick(Control control, Point mousePosition) =>
            control != null && (control == this || Contains(control) || control == OwnerEdit || OwnerEdit.Contains(control));
    }
}
