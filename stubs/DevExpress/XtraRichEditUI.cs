// Stand-in for DevExpress RichEdit bar items (not the real suite): ribbon buttons that run the
// commands of the RichEditControl their controller is bound to. Only what PullPlanner's files use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraRichEdit.UI {
    // A button that runs its command on the controller's control; the shortcut works even when
    // the button is not shown on the ribbon.
    public class RichEditCommandItem : BarButtonItem {
        internal readonly Keys Shortcut;
        internal RichEditBarController Controller;

        protected RichEditCommandItem(Action<RichEditControl> command, Keys shortcut) {
            Shortcut = shortcut;
            ItemClick += (s, e) => { if (Controller?.Control != null) command(Controller.Control); };
        }
    }

    public class UndoItem : RichEditCommandItem { public UndoItem() : base(c => c.Undo(), Keys.Control | Keys.Z) { } }
    public class RedoItem : RichEditCommandItem { public RedoItem() : base(c => c.Redo(), Keys.Control | Keys.Y) { } }
    public class FileNewItem : RichEditCommandItem { public FileNewItem() : base(c => c.CreateNewDocument(), Keys.Control | Keys.N) { } }
    public class FileOpenItem : RichEditCommandItem { public FileOpenItem() : base(c => c.LoadDocument(), Keys.Control | Keys.O) { } }
    public class FileSaveItem : RichEditCommandItem { public FileSaveItem() : base(c => c.SaveDocument(), Keys.Control | Keys.S) { } }
    public class FileSaveAsItem : RichEditCommandItem { public FileSaveAsItem() : base(c => c.SaveDocumentAs(), Keys.F12) { } }
    public class QuickPrintItem : RichEditCommandItem { public QuickPrintItem() : base(c => c.Print(), Keys.None) { } }
    public class PrintItem : RichEditCommandItem { public PrintItem() : base(c => c.ShowPrintDialog(), Keys.Control | Keys.P) { } }
    public class PrintPreviewItem : RichEditCommandItem { public PrintPreviewItem() : base(c => c.ShowPrintPreview(), Keys.None) { } }

    public class FileRibbonPage : RibbonPage { }
    public class CommonRibbonPageGroup : RibbonPageGroup { }

    public class RichEditBarItems : Collection<BarItem> {
        readonly RichEditBarController owner;
        internal RichEditBarItems(RichEditBarController owner) { this.owner = owner; }
        protected override void InsertItem(int index, BarItem item) {
            base.InsertItem(index, item);
            if (item is RichEditCommandItem c) c.Controller = owner;
        }
    }

    // Binds the items to a control; their shortcut keys pressed in the control run them.
    public class RichEditBarController : Component, ISupportInitialize {
        RichEditControl control;

        public RichEditBarController(IContainer container) {
            container?.Add(this);
            BarItems = new RichEditBarItems(this);
        }

        public RichEditBarItems BarItems { get; }

        public RichEditControl Control {
            get => control;
            set {
                foreach (var c in Hooked(control)) c.KeyDown -= OnKeyDown;
                control = value;
                foreach (var c in Hooked(control)) c.KeyDown += OnKeyDown;
            }
        }

        static Control[] Hooked(Control c) => c == null ? new Control[0] : c.Controls.Cast<Control>().Concat(new[] { c }).ToArray();

        void OnKeyDown(object sender, KeyEventArgs e) {
            var item = BarItems.OfType<RichEditCommandItem>().FirstOrDefault(i => i.Shortcut != Keys.None && i.Shortcut == e.KeyData);
            if (item == null) return;
            e.Handled = e.SuppressKeyPress = true;
            item.PerformClick();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
