namespace PullPlanner.View
{
    partial class Pull
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pull));
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.recentItemControl1 = new DevExpress.XtraBars.Ribbon.RecentItemControl();
            this.recentStackPanel3 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
            this.recentStackPanel1 = new DevExpress.XtraBars.Ribbon.RecentStackPanel();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.labelControlInitialPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRootPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCableDBPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCableDB = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDefaultPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDefault = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewTabItemAbout = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemRecentFDiles = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemDefaultDir = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bBINew = new DevExpress.XtraBars.BarButtonItem();
            this.bBIOpen = new DevExpress.XtraBars.BarButtonItem();
            this.ConvertICO = new DevExpress.XtraBars.BarButtonItem();
            this.bCIEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.bCINewtons = new DevExpress.XtraBars.BarCheckItem();
            this.bCIKilograms = new DevExpress.XtraBars.BarCheckItem();
            this.beiLanguageDropDown = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemCreateINI = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditCables = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDirectories = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConvertCableDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAppClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rPGPullFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUnits = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgChangeLanguage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCableDB = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPGInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBarChangeLanguage = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.backstageViewClientControlAbout = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.listBoxControlPaths = new DevExpress.XtraEditors.ListBoxControl();
            this.openPullFile = new System.Windows.Forms.OpenFileDialog();
            this.saveNewPull = new System.Windows.Forms.SaveFileDialog();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.recentSeparatorItem1 = new DevExpress.XtraBars.Ribbon.RecentSeparatorItem();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog3 = new System.Windows.Forms.FolderBrowserDialog();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recentItemControl1)).BeginInit();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            this.backstageViewClientControlAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlMain
            // 
            resources.ApplyResources(this.ribbonControlMain, "ribbonControlMain");
            this.ribbonControlMain.AllowInplaceLinks = true;
            this.ribbonControlMain.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.ribbonControlMain.ExpandCollapseItem.Id = 0;
            this.ribbonControlMain.ExpandCollapseItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("ribbonControlMain.ExpandCollapseItem.ImageOptions.ImageIndex")));
            this.ribbonControlMain.ExpandCollapseItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ribbonControlMain.ExpandCollapseItem.ImageOptions.LargeImageIndex")));
            this.ribbonControlMain.ExpandCollapseItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonControlMain.ExpandCollapseItem.ImageOptions.SvgImage")));
            this.ribbonControlMain.ExpandCollapseItem.SearchTags = resources.GetString("ribbonControlMain.ExpandCollapseItem.SearchTags");
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlMain.ExpandCollapseItem,
            this.ribbonControlMain.SearchEditItem,
            this.bBINew,
            this.bBIOpen,
            this.ConvertICO,
            this.bCIEnglish,
            this.bCINewtons,
            this.bCIKilograms,
            this.beiLanguageDropDown,
            this.barButtonItemCreateINI,
            this.barButtonItemEditCables,
            this.barButtonItemDirectories,
            this.barButtonItemConvertCableDB,
            this.barButtonItemTest,
            this.barButtonItem5,
            this.barButtonAppClose,
            this.barButtonItemUpdate,
            this.barButtonHelp,
            this.barButtonItem1});
            this.ribbonControlMain.MaxItemId = 3;
            this.ribbonControlMain.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4});
            this.ribbonControlMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControlMain.StatusBar = this.ribbonStatusBarChangeLanguage;
            this.ribbonControlMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // backstageViewControl1
            // 
            resources.ApplyResources(this.backstageViewControl1, "backstageViewControl1");
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemAbout);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemRecentFDiles);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemDefaultDir);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.OwnerControl = this.ribbonControlMain;
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItemAbout;
            this.backstageViewControl1.SelectedTabIndex = 0;
            // 
            // backstageViewClientControl1
            // 
            resources.ApplyResources(this.backstageViewClientControl1, "backstageViewClientControl1");
            this.backstageViewClientControl1.Controls.Add(this.memoEdit3);
            this.backstageViewClientControl1.Controls.Add(this.memoEdit2);
            this.backstageViewClientControl1.Controls.Add(this.pictureEdit1);
            this.backstageViewClientControl1.Controls.Add(this.memoEdit1);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            // 
            // memoEdit3
            // 
            resources.ApplyResources(this.memoEdit3, "memoEdit3");
            this.memoEdit3.MenuManager = this.ribbonControlMain;
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // memoEdit2
            // 
            resources.ApplyResources(this.memoEdit2, "memoEdit2");
            this.memoEdit2.MenuManager = this.ribbonControlMain;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = global::PullPlanner.Properties.Resources.email_logo;
            this.pictureEdit1.MenuManager = this.ribbonControlMain;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.MenuManager = this.ribbonControlMain;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // backstageViewClientControl2
            // 
            resources.ApplyResources(this.backstageViewClientControl2, "backstageViewClientControl2");
            this.backstageViewClientControl2.Controls.Add(this.recentItemControl1);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            // 
            // recentItemControl1
            // 
            resources.ApplyResources(this.recentItemControl1, "recentItemControl1");
            this.recentItemControl1.Appearances.PanelCaption.Font = ((System.Drawing.Font)(resources.GetObject("recentItemControl1.Appearances.PanelCaption.Font")));
            this.recentItemControl1.Appearances.PanelCaption.ForeColor = System.Drawing.Color.MediumBlue;
            this.recentItemControl1.Appearances.PanelCaption.Options.UseFont = true;
            this.recentItemControl1.Appearances.PanelCaption.Options.UseForeColor = true;
            this.recentItemControl1.Appearances.Title.Font = ((System.Drawing.Font)(resources.GetObject("recentItemControl1.Appearances.Title.Font")));
            this.recentItemControl1.Appearances.Title.ForeColor = System.Drawing.Color.MediumBlue;
            this.recentItemControl1.Appearances.Title.Options.UseFont = true;
            this.recentItemControl1.Appearances.Title.Options.UseForeColor = true;
            this.recentItemControl1.DefaultContentPanel = this.recentStackPanel3;
            this.recentItemControl1.MainPanel = this.recentStackPanel1;
            this.recentItemControl1.Name = "recentItemControl1";
            this.recentItemControl1.SelectedTab = null;
            this.recentItemControl1.SplitterPosition = 800;
            // 
            // recentStackPanel3
            // 
            resources.ApplyResources(this.recentStackPanel3, "recentStackPanel3");
            this.recentStackPanel3.Name = "recentStackPanel3";
            // 
            // recentStackPanel1
            // 
            resources.ApplyResources(this.recentStackPanel1, "recentStackPanel1");
            this.recentStackPanel1.Name = "recentStackPanel1";
            // 
            // backstageViewClientControl3
            // 
            resources.ApplyResources(this.backstageViewClientControl3, "backstageViewClientControl3");
            this.backstageViewClientControl3.Controls.Add(this.labelControlInitialPath);
            this.backstageViewClientControl3.Controls.Add(this.labelControlRootPath);
            this.backstageViewClientControl3.Controls.Add(this.labelControlCableDBPath);
            this.backstageViewClientControl3.Controls.Add(this.labelControlCableDB);
            this.backstageViewClientControl3.Controls.Add(this.labelControlDefaultPath);
            this.backstageViewClientControl3.Controls.Add(this.labelControlDefault);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            // 
            // labelControlInitialPath
            // 
            resources.ApplyResources(this.labelControlInitialPath, "labelControlInitialPath");
            this.labelControlInitialPath.Name = "labelControlInitialPath";
            // 
            // labelControlRootPath
            // 
            resources.ApplyResources(this.labelControlRootPath, "labelControlRootPath");
            this.labelControlRootPath.AllowHtmlString = true;
            this.labelControlRootPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlRootPath.Name = "labelControlRootPath";
            // 
            // labelControlCableDBPath
            // 
            resources.ApplyResources(this.labelControlCableDBPath, "labelControlCableDBPath");
            this.labelControlCableDBPath.Name = "labelControlCableDBPath";
            // 
            // labelControlCableDB
            // 
            resources.ApplyResources(this.labelControlCableDB, "labelControlCableDB");
            this.labelControlCableDB.AllowHtmlString = true;
            this.labelControlCableDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlCableDB.Name = "labelControlCableDB";
            // 
            // labelControlDefaultPath
            // 
            resources.ApplyResources(this.labelControlDefaultPath, "labelControlDefaultPath");
            this.labelControlDefaultPath.Name = "labelControlDefaultPath";
            // 
            // labelControlDefault
            // 
            resources.ApplyResources(this.labelControlDefault, "labelControlDefault");
            this.labelControlDefault.AllowHtmlString = true;
            this.labelControlDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlDefault.Name = "labelControlDefault";
            this.labelControlDefault.Click += new System.EventHandler(this.labelControlDefault_Click);
            // 
            // backstageViewTabItemAbout
            // 
            this.backstageViewTabItemAbout.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.backstageViewTabItemAbout.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("backstageViewTabItemAbout.Appearance.Font")));
            this.backstageViewTabItemAbout.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.backstageViewTabItemAbout.Appearance.Options.UseBackColor = true;
            this.backstageViewTabItemAbout.Appearance.Options.UseFont = true;
            this.backstageViewTabItemAbout.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.backstageViewTabItemAbout, "backstageViewTabItemAbout");
            this.backstageViewTabItemAbout.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItemAbout.Name = "backstageViewTabItemAbout";
            this.backstageViewTabItemAbout.Selected = true;
            this.backstageViewTabItemAbout.SelectedChanged += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewTabItemAbout_SelectedChanged);
            this.backstageViewTabItemAbout.ItemPressed += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewTabItemAbout_ItemPressed);
            // 
            // backstageViewTabItemRecentFDiles
            // 
            this.backstageViewTabItemRecentFDiles.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("backstageViewTabItemRecentFDiles.Appearance.Font")));
            this.backstageViewTabItemRecentFDiles.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.backstageViewTabItemRecentFDiles.Appearance.Options.UseFont = true;
            this.backstageViewTabItemRecentFDiles.Appearance.Options.UseForeColor = true;
            this.backstageViewTabItemRecentFDiles.AppearanceSelected.Font = ((System.Drawing.Font)(resources.GetObject("backstageViewTabItemRecentFDiles.AppearanceSelected.Font")));
            this.backstageViewTabItemRecentFDiles.AppearanceSelected.Options.UseFont = true;
            resources.ApplyResources(this.backstageViewTabItemRecentFDiles, "backstageViewTabItemRecentFDiles");
            this.backstageViewTabItemRecentFDiles.ContentControl = this.backstageViewClientControl2;
            this.backstageViewTabItemRecentFDiles.Name = "backstageViewTabItemRecentFDiles";
            // 
            // backstageViewTabItemDefaultDir
            // 
            this.backstageViewTabItemDefaultDir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("backstageViewTabItemDefaultDir.Appearance.Font")));
            this.backstageViewTabItemDefaultDir.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.backstageViewTabItemDefaultDir.Appearance.Options.UseFont = true;
            this.backstageViewTabItemDefaultDir.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.backstageViewTabItemDefaultDir, "backstageViewTabItemDefaultDir");
            this.backstageViewTabItemDefaultDir.ContentControl = this.backstageViewClientControl3;
            this.backstageViewTabItemDefaultDir.Name = "backstageViewTabItemDefaultDir";
            // 
            // bBINew
            // 
            resources.ApplyResources(this.bBINew, "bBINew");
            this.bBINew.Id = 1;
            this.bBINew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bBINew.ImageOptions.Image")));
            this.bBINew.ImageOptions.ImageIndex = ((int)(resources.GetObject("bBINew.ImageOptions.ImageIndex")));
            this.bBINew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bBINew.ImageOptions.LargeImageIndex")));
            this.bBINew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bBINew.ImageOptions.SvgImage")));
            this.bBINew.Name = "bBINew";
            this.bBINew.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.bBINew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBINew_ItemClick);
            // 
            // bBIOpen
            // 
            resources.ApplyResources(this.bBIOpen, "bBIOpen");
            this.bBIOpen.Id = 3;
            this.bBIOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bBIOpen.ImageOptions.Image")));
            this.bBIOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("bBIOpen.ImageOptions.ImageIndex")));
            this.bBIOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bBIOpen.ImageOptions.LargeImageIndex")));
            this.bBIOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bBIOpen.ImageOptions.SvgImage")));
            this.bBIOpen.Name = "bBIOpen";
            this.bBIOpen.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.bBIOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBIOpen_ItemClick);
            // 
            // ConvertICO
            // 
            resources.ApplyResources(this.ConvertICO, "ConvertICO");
            this.ConvertICO.Id = 7;
            this.ConvertICO.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConvertICO.ImageOptions.Image")));
            this.ConvertICO.ImageOptions.ImageIndex = ((int)(resources.GetObject("ConvertICO.ImageOptions.ImageIndex")));
            this.ConvertICO.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ConvertICO.ImageOptions.LargeImageIndex")));
            this.ConvertICO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ConvertICO.ImageOptions.SvgImage")));
            this.ConvertICO.Name = "ConvertICO";
            this.ConvertICO.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.ConvertICO.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ConvertICO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConvertICO_ItemClick);
            // 
            // bCIEnglish
            // 
            resources.ApplyResources(this.bCIEnglish, "bCIEnglish");
            this.bCIEnglish.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bCIEnglish.GroupIndex = 1;
            this.bCIEnglish.Id = 10;
            this.bCIEnglish.ImageOptions.ImageIndex = ((int)(resources.GetObject("bCIEnglish.ImageOptions.ImageIndex")));
            this.bCIEnglish.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bCIEnglish.ImageOptions.LargeImageIndex")));
            this.bCIEnglish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bCIEnglish.ImageOptions.SvgImage")));
            this.bCIEnglish.Name = "bCIEnglish";
            this.bCIEnglish.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bCIEnglish_CheckedChanged);
            // 
            // bCINewtons
            // 
            resources.ApplyResources(this.bCINewtons, "bCINewtons");
            this.bCINewtons.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bCINewtons.GroupIndex = 1;
            this.bCINewtons.Id = 11;
            this.bCINewtons.ImageOptions.ImageIndex = ((int)(resources.GetObject("bCINewtons.ImageOptions.ImageIndex")));
            this.bCINewtons.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bCINewtons.ImageOptions.LargeImageIndex")));
            this.bCINewtons.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bCINewtons.ImageOptions.SvgImage")));
            this.bCINewtons.Name = "bCINewtons";
            this.bCINewtons.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bCINewton_CheckedChanged);
            // 
            // bCIKilograms
            // 
            resources.ApplyResources(this.bCIKilograms, "bCIKilograms");
            this.bCIKilograms.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bCIKilograms.GroupIndex = 1;
            this.bCIKilograms.Id = 12;
            this.bCIKilograms.ImageOptions.ImageIndex = ((int)(resources.GetObject("bCIKilograms.ImageOptions.ImageIndex")));
            this.bCIKilograms.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bCIKilograms.ImageOptions.LargeImageIndex")));
            this.bCIKilograms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bCIKilograms.ImageOptions.SvgImage")));
            this.bCIKilograms.ItemAppearance.Normal.Options.UseFont = true;
            this.bCIKilograms.Name = "bCIKilograms";
            this.bCIKilograms.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bCIMKg_CheckedChanged);
            // 
            // beiLanguageDropDown
            // 
            resources.ApplyResources(this.beiLanguageDropDown, "beiLanguageDropDown");
            this.beiLanguageDropDown.Edit = this.repositoryItemComboBox2;
            this.beiLanguageDropDown.Id = 22;
            this.beiLanguageDropDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("beiLanguageDropDown.ImageOptions.Image")));
            this.beiLanguageDropDown.ImageOptions.ImageIndex = ((int)(resources.GetObject("beiLanguageDropDown.ImageOptions.ImageIndex")));
            this.beiLanguageDropDown.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("beiLanguageDropDown.ImageOptions.LargeImage")));
            this.beiLanguageDropDown.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("beiLanguageDropDown.ImageOptions.LargeImageIndex")));
            this.beiLanguageDropDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("beiLanguageDropDown.ImageOptions.SvgImage")));
            this.beiLanguageDropDown.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("beiLanguageDropDown.ItemAppearance.Normal.Font")));
            this.beiLanguageDropDown.ItemAppearance.Normal.Options.UseFont = true;
            this.beiLanguageDropDown.Name = "beiLanguageDropDown";
            this.beiLanguageDropDown.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.beiLanguageDropDown.EditValueChanged += new System.EventHandler(this.beiLanguageDropDown_EditValueChanged);
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // barButtonItemCreateINI
            // 
            resources.ApplyResources(this.barButtonItemCreateINI, "barButtonItemCreateINI");
            this.barButtonItemCreateINI.Id = 25;
            this.barButtonItemCreateINI.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCreateINI.ImageOptions.ImageIndex")));
            this.barButtonItemCreateINI.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCreateINI.ImageOptions.LargeImageIndex")));
            this.barButtonItemCreateINI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCreateINI.ImageOptions.SvgImage")));
            this.barButtonItemCreateINI.Name = "barButtonItemCreateINI";
            this.barButtonItemCreateINI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateINI_ItemClick);
            // 
            // barButtonItemEditCables
            // 
            resources.ApplyResources(this.barButtonItemEditCables, "barButtonItemEditCables");
            this.barButtonItemEditCables.Id = 27;
            this.barButtonItemEditCables.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditCables.ImageOptions.Image")));
            this.barButtonItemEditCables.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEditCables.ImageOptions.ImageIndex")));
            this.barButtonItemEditCables.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditCables.ImageOptions.LargeImage")));
            this.barButtonItemEditCables.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEditCables.ImageOptions.LargeImageIndex")));
            this.barButtonItemEditCables.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditCables.ImageOptions.SvgImage")));
            this.barButtonItemEditCables.Name = "barButtonItemEditCables";
            this.barButtonItemEditCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditCables_ItemClick);
            // 
            // barButtonItemDirectories
            // 
            resources.ApplyResources(this.barButtonItemDirectories, "barButtonItemDirectories");
            this.barButtonItemDirectories.Id = 28;
            this.barButtonItemDirectories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDirectories.ImageOptions.Image")));
            this.barButtonItemDirectories.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDirectories.ImageOptions.ImageIndex")));
            this.barButtonItemDirectories.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDirectories.ImageOptions.LargeImage")));
            this.barButtonItemDirectories.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDirectories.ImageOptions.LargeImageIndex")));
            this.barButtonItemDirectories.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDirectories.ImageOptions.SvgImage")));
            this.barButtonItemDirectories.Name = "barButtonItemDirectories";
            this.barButtonItemDirectories.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemConvertCableDB
            // 
            resources.ApplyResources(this.barButtonItemConvertCableDB, "barButtonItemConvertCableDB");
            this.barButtonItemConvertCableDB.Id = 29;
            this.barButtonItemConvertCableDB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConvertCableDB.ImageOptions.Image")));
            this.barButtonItemConvertCableDB.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemConvertCableDB.ImageOptions.ImageIndex")));
            this.barButtonItemConvertCableDB.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConvertCableDB.ImageOptions.LargeImage")));
            this.barButtonItemConvertCableDB.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemConvertCableDB.ImageOptions.LargeImageIndex")));
            this.barButtonItemConvertCableDB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemConvertCableDB.ImageOptions.SvgImage")));
            this.barButtonItemConvertCableDB.Name = "barButtonItemConvertCableDB";
            this.barButtonItemConvertCableDB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemTest
            // 
            resources.ApplyResources(this.barButtonItemTest, "barButtonItemTest");
            this.barButtonItemTest.Id = 2;
            this.barButtonItemTest.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTest.ImageOptions.ImageIndex")));
            this.barButtonItemTest.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTest.ImageOptions.LargeImageIndex")));
            this.barButtonItemTest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemTest.ImageOptions.SvgImage")));
            this.barButtonItemTest.Name = "barButtonItemTest";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 3;
            this.barButtonItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem5.ImageOptions.ImageIndex")));
            this.barButtonItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem5.ImageOptions.LargeImageIndex")));
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonAppClose
            // 
            resources.ApplyResources(this.barButtonAppClose, "barButtonAppClose");
            this.barButtonAppClose.Id = 5;
            this.barButtonAppClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonAppClose.ImageOptions.Image")));
            this.barButtonAppClose.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonAppClose.ImageOptions.ImageIndex")));
            this.barButtonAppClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonAppClose.ImageOptions.LargeImage")));
            this.barButtonAppClose.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonAppClose.ImageOptions.LargeImageIndex")));
            this.barButtonAppClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonAppClose.ImageOptions.SvgImage")));
            this.barButtonAppClose.Name = "barButtonAppClose";
            this.barButtonAppClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAppClose_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            resources.ApplyResources(this.barButtonItemUpdate, "barButtonItemUpdate");
            this.barButtonItemUpdate.Id = 7;
            this.barButtonItemUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.Image")));
            this.barButtonItemUpdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.ImageIndex")));
            this.barButtonItemUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImage")));
            this.barButtonItemUpdate.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpdate.ImageOptions.SvgImage")));
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonHelp
            // 
            resources.ApplyResources(this.barButtonHelp, "barButtonHelp");
            this.barButtonHelp.Id = 1;
            this.barButtonHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonHelp.ImageOptions.Image")));
            this.barButtonHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonHelp.ImageOptions.ImageIndex")));
            this.barButtonHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonHelp.ImageOptions.LargeImage")));
            this.barButtonHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonHelp.ImageOptions.LargeImageIndex")));
            this.barButtonHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonHelp.ImageOptions.SvgImage")));
            this.barButtonHelp.Name = "barButtonHelp";
            this.barButtonHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.ImageIndex")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.LargeImageIndex")));
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rPGPullFile,
            this.rpgUnits,
            this.rpgChangeLanguage,
            this.ribbonPageGroup6,
            this.ribbonPageGroupCableDB,
            this.rPGInformation});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // rPGPullFile
            // 
            this.rPGPullFile.ItemLinks.Add(this.bBINew);
            this.rPGPullFile.ItemLinks.Add(this.bBIOpen);
            this.rPGPullFile.ItemLinks.Add(this.ConvertICO);
            this.rPGPullFile.ItemLinks.Add(this.barButtonAppClose);
            this.rPGPullFile.Name = "rPGPullFile";
            resources.ApplyResources(this.rPGPullFile, "rPGPullFile");
            // 
            // rpgUnits
            // 
            this.rpgUnits.ItemLinks.Add(this.bCIEnglish);
            this.rpgUnits.ItemLinks.Add(this.bCINewtons);
            this.rpgUnits.ItemLinks.Add(this.bCIKilograms);
            this.rpgUnits.Name = "rpgUnits";
            resources.ApplyResources(this.rpgUnits, "rpgUnits");
            // 
            // rpgChangeLanguage
            // 
            this.rpgChangeLanguage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rpgChangeLanguage.ImageOptions.Image")));
            this.rpgChangeLanguage.ItemLinks.Add(this.beiLanguageDropDown);
            this.rpgChangeLanguage.Name = "rpgChangeLanguage";
            resources.ApplyResources(this.rpgChangeLanguage, "rpgChangeLanguage");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItemCreateINI);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItemTest);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            this.ribbonPageGroup6.Visible = false;
            // 
            // ribbonPageGroupCableDB
            // 
            this.ribbonPageGroupCableDB.ItemLinks.Add(this.barButtonItemDirectories);
            this.ribbonPageGroupCableDB.ItemLinks.Add(this.barButtonItemConvertCableDB);
            this.ribbonPageGroupCableDB.ItemLinks.Add(this.barButtonItemEditCables);
            this.ribbonPageGroupCableDB.Name = "ribbonPageGroupCableDB";
            resources.ApplyResources(this.ribbonPageGroupCableDB, "ribbonPageGroupCableDB");
            // 
            // rPGInformation
            // 
            this.rPGInformation.ItemLinks.Add(this.barButtonItemUpdate);
            this.rPGInformation.ItemLinks.Add(this.barButtonHelp);
            this.rPGInformation.ItemLinks.Add(this.barButtonItem1);
            this.rPGInformation.Name = "rPGInformation";
            resources.ApplyResources(this.rPGInformation, "rPGInformation");
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.ImmediatePopup = true;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox3
            // 
            resources.ApplyResources(this.repositoryItemComboBox3, "repositoryItemComboBox3");
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox3.Buttons"))))});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox4
            // 
            resources.ApplyResources(this.repositoryItemComboBox4, "repositoryItemComboBox4");
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox4.Buttons"))))});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // ribbonStatusBarChangeLanguage
            // 
            resources.ApplyResources(this.ribbonStatusBarChangeLanguage, "ribbonStatusBarChangeLanguage");
            this.ribbonStatusBarChangeLanguage.Name = "ribbonStatusBarChangeLanguage";
            this.ribbonStatusBarChangeLanguage.Ribbon = this.ribbonControlMain;
            // 
            // backstageViewClientControlAbout
            // 
            resources.ApplyResources(this.backstageViewClientControlAbout, "backstageViewClientControlAbout");
            this.backstageViewClientControlAbout.Controls.Add(this.listBoxControlPaths);
            this.backstageViewClientControlAbout.Name = "backstageViewClientControlAbout";
            // 
            // listBoxControlPaths
            // 
            resources.ApplyResources(this.listBoxControlPaths, "listBoxControlPaths");
            this.listBoxControlPaths.Name = "listBoxControlPaths";
            // 
            // openPullFile
            // 
            resources.ApplyResources(this.openPullFile, "openPullFile");
            // 
            // saveNewPull
            // 
            resources.ApplyResources(this.saveNewPull, "saveNewPull");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bCIEnglish);
            this.ribbonPageGroup1.ItemLinks.Add(this.bCINewtons);
            this.ribbonPageGroup1.ItemLinks.Add(this.bCIKilograms);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 12;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem6.ImageOptions.ImageIndex")));
            this.barButtonItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem6.ImageOptions.LargeImageIndex")));
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // recentSeparatorItem1
            // 
            this.recentSeparatorItem1.Name = "recentSeparatorItem1";
            // 
            // folderBrowserDialog2
            // 
            resources.ApplyResources(this.folderBrowserDialog2, "folderBrowserDialog2");
            // 
            // folderBrowserDialog3
            // 
            resources.ApplyResources(this.folderBrowserDialog3, "folderBrowserDialog3");
            // 
            // barButtonItemHelp
            // 
            resources.ApplyResources(this.barButtonItemHelp, "barButtonItemHelp");
            this.barButtonItemHelp.Id = 56;
            this.barButtonItemHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.Image")));
            this.barButtonItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.ImageIndex")));
            this.barButtonItemHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImage")));
            this.barButtonItemHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImageIndex")));
            this.barButtonItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelp.ImageOptions.SvgImage")));
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            // 
            // Pull
            // 
            resources.ApplyResources(this, "$this");
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AllowMdiBar = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonStatusBarChangeLanguage);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.ribbonControlMain);
            this.KeyPreview = true;
            this.Name = "Pull";
            this.Ribbon = this.ribbonControlMain;
            this.StatusBar = this.ribbonStatusBarChangeLanguage;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pull_FormClosing);
            this.Load += new System.EventHandler(this.Pull_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recentItemControl1)).EndInit();
            this.backstageViewClientControl3.ResumeLayout(false);
            this.backstageViewClientControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            this.backstageViewClientControlAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rPGPullFile;
        private DevExpress.XtraBars.BarButtonItem bBINew;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBarChangeLanguage;
        private DevExpress.XtraBars.BarButtonItem bBIOpen;
        private System.Windows.Forms.OpenFileDialog openPullFile;
        private System.Windows.Forms.SaveFileDialog saveNewPull;
        private DevExpress.XtraBars.BarButtonItem ConvertICO;
        private DevExpress.XtraBars.BarCheckItem bCIEnglish;
        private DevExpress.XtraBars.BarCheckItem bCINewtons;
        private DevExpress.XtraBars.BarCheckItem bCIKilograms;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUnits;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgChangeLanguage;
        private DevExpress.XtraBars.BarEditItem beiLanguageDropDown;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateINI;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditCables;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDirectories;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConvertCableDB;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCableDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTest;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonAppClose;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rPGInformation;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlAbout;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlPaths;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemAbout;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.RecentItemControl recentItemControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemRecentFDiles;
        private DevExpress.XtraBars.Ribbon.RecentStackPanel recentStackPanel3;
        private DevExpress.XtraBars.Ribbon.RecentSeparatorItem recentSeparatorItem1;
        private DevExpress.XtraBars.Ribbon.RecentStackPanel recentStackPanel1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemDefaultDir;
        private DevExpress.XtraEditors.LabelControl labelControlDefault;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private DevExpress.XtraEditors.LabelControl labelControlCableDB;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultPath;
        private DevExpress.XtraEditors.LabelControl labelControlCableDBPath;
        private DevExpress.XtraEditors.LabelControl labelControlInitialPath;
        private DevExpress.XtraEditors.LabelControl labelControlRootPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog3;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
