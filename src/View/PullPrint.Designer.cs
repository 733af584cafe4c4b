namespace PullPlanner.View {
    partial class PullPrint {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PullPrint));
            this.richEditControlPull = new DevExpress.XtraRichEdit.RichEditControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.undoItem1 = new DevExpress.XtraRichEdit.UI.UndoItem();
            this.redoItem1 = new DevExpress.XtraRichEdit.UI.RedoItem();
            this.fileNewItem1 = new DevExpress.XtraRichEdit.UI.FileNewItem();
            this.fileOpenItem1 = new DevExpress.XtraRichEdit.UI.FileOpenItem();
            this.fileSaveItem1 = new DevExpress.XtraRichEdit.UI.FileSaveItem();
            this.fileSaveAsItem1 = new DevExpress.XtraRichEdit.UI.FileSaveAsItem();
            this.quickPrintItem1 = new DevExpress.XtraRichEdit.UI.QuickPrintItem();
            this.printItem1 = new DevExpress.XtraRichEdit.UI.PrintItem();
            this.printPreviewItem1 = new DevExpress.XtraRichEdit.UI.PrintPreviewItem();
            this.fileRibbonPagePrintPull = new DevExpress.XtraRichEdit.UI.FileRibbonPage();
            this.commonRibbonPageGroupPrintPull = new DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup();
            this.richEditBarControllerPrintPull = new DevExpress.XtraRichEdit.UI.RichEditBarController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarControllerPrintPull)).BeginInit();
            this.SuspendLayout();
            // 
            // richEditControlPull
            // 
            resources.ApplyResources(this.richEditControlPull, "richEditControlPull");
            this.richEditControlPull.MenuManager = this.ribbonControl1;
            this.richEditControlPull.Name = "richEditControlPull";
            // 
            // ribbonControl1
            // 
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.undoItem1,
            this.redoItem1,
            this.fileNewItem1,
            this.fileOpenItem1,
            this.fileSaveItem1,
            this.fileSaveAsItem1,
            this.quickPrintItem1,
            this.printItem1,
            this.printPreviewItem1});
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.fileRibbonPagePrintPull});
            // 
            // undoItem1
            // 
            resources.ApplyResources(this.undoItem1, "undoItem1");
            this.undoItem1.Id = 1;
            this.undoItem1.Name = "undoItem1";
            this.undoItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // redoItem1
            // 
            resources.ApplyResources(this.redoItem1, "redoItem1");
            this.redoItem1.Id = 2;
            this.redoItem1.Name = "redoItem1";
            this.redoItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // fileNewItem1
            // 
            resources.ApplyResources(this.fileNewItem1, "fileNewItem1");
            this.fileNewItem1.Id = 3;
            this.fileNewItem1.Name = "fileNewItem1";
            this.fileNewItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // fileOpenItem1
            // 
            resources.ApplyResources(this.fileOpenItem1, "fileOpenItem1");
            this.fileOpenItem1.Id = 4;
            this.fileOpenItem1.Name = "fileOpenItem1";
            this.fileOpenItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // fileSaveItem1
            // 
            resources.ApplyResources(this.fileSaveItem1, "fileSaveItem1");
            this.fileSaveItem1.Id = 5;
            this.fileSaveItem1.Name = "fileSaveItem1";
            this.fileSaveItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // fileSaveAsItem1
            // 
            resources.ApplyResources(this.fileSaveAsItem1, "fileSaveAsItem1");
            this.fileSaveAsItem1.Id = 6;
            this.fileSaveAsItem1.Name = "fileSaveAsItem1";
            this.fileSaveAsItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // quickPrintItem1
            // 
            resources.ApplyResources(this.quickPrintItem1, "quickPrintItem1");
            this.quickPrintItem1.Id = 7;
            this.quickPrintItem1.Name = "quickPrintItem1";
            this.quickPrintItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quickPrintItem1_ItemClick);
            // 
            // printItem1
            // 
            resources.ApplyResources(this.printItem1, "printItem1");
            this.printItem1.Id = 8;
            this.printItem1.Name = "printItem1";
            // 
            // printPreviewItem1
            // 
            resources.ApplyResources(this.printPreviewItem1, "printPreviewItem1");
            this.printPreviewItem1.Id = 9;
            this.printPreviewItem1.Name = "printPreviewItem1";
            // 
            // fileRibbonPagePrintPull
            // 
            this.fileRibbonPagePrintPull.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.commonRibbonPageGroupPrintPull});
            this.fileRibbonPagePrintPull.Name = "fileRibbonPagePrintPull";
            resources.ApplyResources(this.fileRibbonPagePrintPull, "fileRibbonPagePrintPull");
            // 
            // commonRibbonPageGroupPrintPull
            // 
            this.commonRibbonPageGroupPrintPull.ItemLinks.Add(this.quickPrintItem1);
            this.commonRibbonPageGroupPrintPull.ItemLinks.Add(this.printItem1, "P");
            this.commonRibbonPageGroupPrintPull.ItemLinks.Add(this.printPreviewItem1);
            this.commonRibbonPageGroupPrintPull.Name = "commonRibbonPageGroupPrintPull";
            resources.ApplyResources(this.commonRibbonPageGroupPrintPull, "commonRibbonPageGroupPrintPull");
            // 
            // richEditBarControllerPrintPull
            // 
            this.richEditBarControllerPrintPull.BarItems.Add(this.undoItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.redoItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.fileNewItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.fileOpenItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.fileSaveItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.fileSaveAsItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.quickPrintItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.printItem1);
            this.richEditBarControllerPrintPull.BarItems.Add(this.printPreviewItem1);
            this.richEditBarControllerPrintPull.Control = this.richEditControlPull;
            // 
            // PullPrint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richEditControlPull);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PullPrint";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarControllerPrintPull)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraRichEdit.RichEditControl richEditControlPull;
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarControllerPrintPull;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraRichEdit.UI.UndoItem undoItem1;
        private DevExpress.XtraRichEdit.UI.RedoItem redoItem1;
        private DevExpress.XtraRichEdit.UI.FileNewItem fileNewItem1;
        private DevExpress.XtraRichEdit.UI.FileOpenItem fileOpenItem1;
        private DevExpress.XtraRichEdit.UI.FileSaveItem fileSaveItem1;
        private DevExpress.XtraRichEdit.UI.FileSaveAsItem fileSaveAsItem1;
        private DevExpress.XtraRichEdit.UI.QuickPrintItem quickPrintItem1;
        private DevExpress.XtraRichEdit.UI.PrintItem printItem1;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem printPreviewItem1;
        private DevExpress.XtraRichEdit.UI.FileRibbonPage fileRibbonPagePrintPull;
        private DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup commonRibbonPageGroupPrintPull;
    }
}
