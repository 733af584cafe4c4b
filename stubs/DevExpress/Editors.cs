// Stand-in for the DevExpress WinForms editors (not the real suite): the editor controls that
// PullPlanner's files use, built on System.Windows.Forms. Skins and look-and-feel do nothing visible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours and font handed on to the control that owns them.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        private Color backColor, foreColor;
        private Font font;
        public Color BackColor { get => backColor; set { backColor = value; if (owner != null) owner.BackColor = value; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; if (owner != null) owner.ForeColor = value; } }
        public Font Font { get => font; set { font = value; if (owner != null && value != null) owner.Font = value; } }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper { public static void ForceDefaultLookAndFeelChanged() { } }
}

namespace DevExpress.Skins
{
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx, Numeric, Simple, Regular, DateTime }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>
        /// True when the text is, or can still grow into, a match of the RegEx mask (a Numeric mask
        /// takes a plain number). "\R." in a mask stands for the culture's decimal separator.
        /// </summary>
        public bool Accepts(string text)
        {
            if (MaskType == MaskType.Numeric) return Regex.IsMatch(text, @"^-?\d*([.,]\d*)?$");
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || text.Length == 0) return true;
            string sep = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            var rx = new Regex("^(?:" + EditMask.Replace(@"\R.", sep).Replace(@"\R,", ",") + ")$");
            foreach (var tail in new[] { "", "0", "00", "1", "01", "10" })
                if (rx.IsMatch(text + tail)) return true;
            return false;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, OK, Delete, Plus, Minus, Search, Clear, DropDown }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>The items of a combo box; Changed lets the control that shows them refill.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, kept apart from the control as the designer expects.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// ReadOnly is stored here but never passed to the control, so the editor stays editable;
        /// in DevExpress a read-only repository item makes its editor read-only.
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This stub ignores the firing mode: EditValueChanged fires on every text change even when
        /// Buffered is set, whereas DevExpress delays buffered notifications.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        protected int UpdateDepth { get; private set; }
        public void BeginUpdate() { UpdateDepth++; }
        public void EndUpdate() { if (UpdateDepth > 0) UpdateDepth--; }
        public virtual void Assign(RepositoryItem item)
        {
            AccessibleName = item.AccessibleName;
            AccessibleDescription = item.AccessibleDescription;
            AutoHeight = item.AutoHeight;
            ReadOnly = item.ReadOnly;
        }
        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so nothing is suspended or applied between
        /// them as DevExpress does during initialization.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        internal event Action ScrollBarsChanged;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; ScrollBarsChanged?.Invoke(); } }
    }

    public partial class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        /// <summary>
        /// The buttons are stored but never drawn or clicked in this stub, while DevExpress shows
        /// each editor button on the combo box.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// The camera menu setting is ignored because this stub has no context menu at all, unlike
        /// the DevExpress picture editor.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ShowFormOnTopMode { Default, AboveParent, AboveAll }

    public partial class XtraForm : Form
    {
        /// <summary>AboveParent keeps the form over its owner, which ShowDialog already does.</summary>
        public ShowFormOnTopMode ShowOnTopMode { get; set; }
    }

    /// <summary>A text box whose RegEx mask refuses keys that can't lead to a match.</summary>
    public partial class TextEdit : TextBox, ISupportInitialize
    {
        public TextEdit() { TextChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public virtual RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public event EventHandler EditValueChanged;
        /// <summary>
        /// The getter always returns the text as a string, and the setter converts any value to
        /// text, where DevExpress keeps the object assigned.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? string.Empty; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
            if (!Properties.Mask.Accepts(text)) e.Handled = true;
        }
    }

    public partial class MemoEdit : TextEdit
    {
        private readonly RepositoryItemMemoEdit properties = new RepositoryItemMemoEdit();
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; properties.ScrollBarsChanged += () => ScrollBars = properties.ScrollBars; }
        public new RepositoryItemMemoEdit Properties => properties;
    }

    public partial class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// AllowHtmlString is ignored, so markup in Text shows as raw characters here instead of
        /// being formatted as in DevExpress.
        /// </summary>
        public bool AllowHtmlString { get; set; }
    }

    public partial class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            // Every style except NoBorder becomes a single-line WinForms border, and the getter
            // reports Default for all of them.
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list box showing Items, or a bound DataSource, with its selection.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance = new AppearanceObject(this); IntegralHeight = false; }
        public AppearanceObject Appearance { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list filled from Properties.Items, its value in EditValue.</summary>
    public partial class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => { BeginUpdate(); Items.Clear(); foreach (var i in Properties.Items) Items.Add(i); EndUpdate(); };
            SelectedIndexChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public event EventHandler EditValueChanged;
        public object EditValue { get => SelectedItem ?? Text; set { SelectedItem = value; if (SelectedItem == null) Text = value?.ToString(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PictureEdit : PictureBox, ISupportInitialize
    {
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
        /// <summary>
        /// MenuManager is stored but unused in this stub.
        /// </summary>
        public object MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A plain dialog form; Util's input boxes are built on it.</summary>
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm { }
}
