/*
 * Main MDI window. It loads the application settings (AppInfo) from the ini file through
 * PullDataRepository. It creates or opens pull files as ViewPull child windows, one at a time, and
 * keeps the recent-file list in the backstage view. It also drives the unit check items, the
 * language switch and the web help and update items. Most file actions follow the same path: close
 * the active child, record the file as current and recent, write the settings back, then build a
 * new child and lock the unit items until child_Closed unlocks them. Construction must finish
 * before Pull_Load, which relies on AppInfo being filled.
 */
using System.Globalization;
using PullPlanner.Controllers;
using PullPlanner.Models;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using PullPlanner.Properties;
using Application = System.Windows.Forms.Application;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using ListBox = System.Windows.Forms.ListBox;
using MenuStrip = System.Windows.Forms.MenuStrip;
using Path = System.IO.Path;

namespace PullPlanner.View
{
    public partial class Pull : RibbonForm
    {
        // ReSharper disable once InconsistentNaming
        private CultureInfo _selectedCulture;
        /// <summary>
        /// Appended to PPName, which becomes the window title together with the product version in
        /// SetupForm.
        /// </summary>
        private const char TM = '™';
        /// <summary>
        /// Replaced as a whole by both constructors, the update handler and the Ctrl+Alt+L
        /// shortcut. Handlers change it in memory and persist it with repository.CreatePPIni.
        /// </summary>
        public PullIni AppInfo { get; set; }
        public Calculations Calcs = new Calculations();
        /// <summary>
        /// The one repository this form uses for reading and writing the ini file and for saving
        /// pull data in the kilonewton switch.
        /// </summary>
        public PullDataRepository repository { get; set; }
        /// <summary>
        /// The settings file that Program checks at start and every Util setter writes.
        /// </summary>
        private string _pullPlannerIniFile => Util.PullPlannerIniFile;
        /// <summary>
        /// The order here sets the order of the language drop-down entries. Each code is shown
        /// through its CultureInfo.NativeName, so the names matched in
        /// beiLanguageDropDown_EditValueChanged must follow these codes.
        /// </summary>
        private static readonly string[] SupportedCultures = new[] {"fr", "en-US", "es","de-DE" };//Also act to sort list;
        public string PPName = "Pull-Planner" + TM + " 4.0";


        #region Constructors and Destructors

        /// <summary>
        /// Plain start: reads the stored settings and probes the internet connection. SetupForm
        /// later uses that probe to warn the user and disable the Update item.
        /// </summary>
        public Pull()
        {
           
            InitializeComponent();
            this.Icon= Properties.Resources.pp40new;
            repository = new PullDataRepository();
            AppInfo = new PullIni();
            AppInfo = repository.GetPullINI(_pullPlannerIniFile);
            AppInfo.ConnectionToInternet=Util.CheckForInternetConnection();
           
        }
        /// <summary>
        /// Start with a file to open. The file is recorded as current and recent, and ReStart is
        /// set, so Pull_Load opens it straight away without showing the open dialog.
        /// </summary>
        public Pull( string fn)
        {
          
            InitializeComponent();
            this.Icon = Properties.Resources.pp40new;
            repository = new PullDataRepository();
            AppInfo = new PullIni();
 
            Util.SaveCurrentFile(fn);
            AppInfo = repository.GetPullINI(_pullPlannerIniFile);
            var recendFile = new RecentFile(DateTime.Now, fn);
            // The BindingList is copied to a List so Util.AddRecentFile can change it by
            // reference, then wrapped in a fresh BindingList.
            var rec = AppInfo.RecentFiles.ToList();
            Util.AddRecentFile(ref rec, recendFile);
            AppInfo.RecentFiles = new BindingList<RecentFile>(rec);
            AppInfo.Version = Application.ProductVersion;
            // The settings are written before ReStart is set, so the ReStart flag set below lives
            // only in memory for this run.
            repository.CreatePPIni(_pullPlannerIniFile, AppInfo);
            AppInfo.ConnectionToInternet = Util.CheckForInternetConnection();
            AppInfo.ReStart = true;
            // Pull_Load sets both path labels again, so these values only last until the form
            // loads.
            labelControlDefaultPath.Text = AppInfo.DefaultPath;
            labelControlCableDBPath.Text = Path.GetFullPath(Util.GetCableFile());
        }

        /// <summary>
        /// Opens a file picked from the recent list. It records the file, saves the settings,
        /// refreshes the backstage list and then builds a ViewPull child. A child whose
        /// Repository.CurrentPull is null is closed at once and the unit items stay as they were.
        /// Otherwise the units follow the file and stay locked until the child closes.
        /// </summary>
        public void OpenSingleFile(string fn)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only the active child is closed, because the form holds one pull at a time.
            if (MdiChildren.Length != 0)
                ActiveMdiChild.Close();
            Util.SaveCurrentFile(fn);
            AppInfo.CurrentFile = fn;
            var recendFile = new RecentFile(DateTime.Now, fn);
            var rec =AppInfo.RecentFiles.ToList();
            Util.AddRecentFile(ref rec, recendFile);
            AppInfo.RecentFiles = new BindingList<RecentFile>(rec);
            AppInfo.Version = Application.ProductVersion;
            repository.CreatePPIni(_pullPlannerIniFile, AppInfo);
            LoadBackstageRecentFiles(AppInfo.RecentFiles);
            // Set before the child is built and read again after it. Only code run during the
            // child's construction can clear it, and then the child is not shown, although the
            // unit items are still locked.
            Global.PullLoaded = true;
            var childForm = new ViewPull(fn, AppInfo) {MdiParent = this};
            if (childForm.Repository.CurrentPull == null)
            {
               //In case the variable is not set  
                 Global.PullLoaded = false;
                 childForm.Close();
            }
            else
            {
                //Logic to disable some of the interface items
                childForm.Closed += child_Closed;

                if (Global.PullLoaded)
                {
                    childForm.Show();
                    //Setup the initial units they way they are in the file
                    switch (childForm.FilePd.Metoreng)
                    {
                        case "English":
                            bCIEnglish.Checked = true;
                            break;
                        case "Kilograms":
                            bCIKilograms.Checked = true;
                            break;

                        case "KiloNewtons":
                            bCINewtons.Checked = true;
                            break;
                    }
                }
                // These stay disabled until child_Closed, which is hooked above, enables them
                // again.
                rpgUnits.Enabled = false;
                bCIEnglish.Enabled = false;
                bCIKilograms.Enabled = false;
                bCINewtons.Enabled = false;
            }
        }

        

        #endregion
        #region Form Events
    

        /// <summary>
        /// Startup sequence: fill the recent list, settle the cable and folder paths, ask for
        /// registration if there is no serial, tick the stored units, then call SetupForm. When a
        /// file was passed at start, it is opened last.
        /// </summary>
        private void Pull_Load(object sender, EventArgs e)
        {
            // With an empty list, the panel keeps its empty designer state.
            if (AppInfo.RecentFiles.Count > 0)
                LoadBackstageRecentFiles(AppInfo.RecentFiles);
            #region Initial Paths
            if (string.IsNullOrEmpty(AppInfo.CableFile))
            {
                // Path.Combine gets one already joined string here, so it adds nothing. The value
                // is saved through Util and read back so AppInfo matches what is stored.
                Util.SaveCableFile(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\Data\Cable.xdat"));
                AppInfo.CableFile = Util.GetCableFile();
            }
            // The label shows the folder holding the cable file, not the file itself.
            labelControlCableDBPath.Text = Path.GetDirectoryName(AppInfo.CableFile);
            if (string.IsNullOrEmpty(AppInfo.CurrentFile))

                labelControlDefaultPath.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Norterix\\PullPlannerFiles\\");
            else
                labelControlDefaultPath.Text = Path.GetDirectoryName(AppInfo.CurrentFile);

            labelControlInitialPath.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater");
            #endregion
            rpgChangeLanguage.Visible = true;
            //Check the registration
            if (string.IsNullOrEmpty(AppInfo.SerialNumber))
            {
                var  fr = new Registration();
                fr.ShowDialog();
            }
                
            rpgUnits.Enabled = true;

            //Setup the initial units
            switch (AppInfo.Units)
            {
                case "English":
                    bCIEnglish.Checked = true;
                    break;
                case "Kilograms":
                    bCIKilograms.Checked = true;
                    break;

                case "KiloNewtons":
                    bCINewtons.Checked = true;
                    break;
            }
            
            // Must be set before any ViewPull is given this form as MdiParent.
            IsMdiContainer = true;
            SetupForm();
            // The ReStart branch of bBIOpen_ItemClick opens AppInfo.CurrentFile without a dialog
            // and clears the flag.
            if (AppInfo.ReStart)
            {
                bBIOpen_ItemClick(sender, null);
               
            }
            // File.Delete does nothing when the file is absent, but it throws when the folder
            // itself is missing.
            var fullPathToFile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\logfile.");
            System.IO.File.Delete(fullPathToFile);
        }

        /// <summary>
        /// Fills the language list, the window title and the three about texts, maximizes the
        /// window, and handles the offline case.
        /// </summary>
        private void SetupForm()
        {    
            SetupLanguageDropdown();
            var version =  Application.ProductVersion;
            this.Text = PPName + " Version " + version;
         
           // The texts come from the resources, so they follow the culture in force at startup.
           memoEdit1.Text = PullPlanner.Properties.Resources.About1 + @":  " + version + Environment.NewLine + Environment.NewLine + PullPlanner.Properties.Resources.About2+Environment.NewLine+Environment.NewLine+Properties.Resources.About5;
           memoEdit2.Text = PullPlanner.Properties.Resources.About3+Environment.NewLine+Environment.NewLine+PullPlanner.Properties.Resources.About4;

            memoEdit3.Text = PullPlanner.Properties.Resources.About6 + Environment.NewLine + Environment.NewLine + PullPlanner.Properties.Resources.User_that_this_Pullplanner_App+ AppInfo.RegistrationName + Environment.NewLine + PullPlanner.Properties.Resources.User_s_serial_number_is + AppInfo.SerialNumber;
            barButtonItem1.Caption = PullPlanner.Properties.Resources.MenuCap20;
            WindowState = FormWindowState.Maximized;
            // The warning appears on every start without a connection. The Update item is then
            // disabled for the whole session.
            if (!AppInfo.ConnectionToInternet)
            {
                MessageBox.Show(Properties.Resources.ThereIsNoInternetConnectionUpdateTectnical);
                barButtonItemUpdate.Enabled = false;
            }
          

        }

        /// <summary>
        /// Writes a new pull file with fixed defaults. The units come from whichever item is
        /// ticked, and PullDesc is stored as Jobname. The file is then recorded as the current one.
        /// </summary>
        private void CreateBlankPullFile(string filename,string PullDesc)
        {
            var filepd = new PullData
            {
                Metoreng = GetMetricString( ),
                Runmode="Standard",
                FileName = filename,
                Jobname=PullDesc,
                IsNew = true,
                Lubricant = "Un-Lubricated",
                 Jacket = "None", 
                 Conduit = "None",
            };
            var repo = new PullDataRepository();
            repo.CreatePullDataXML(filename, filepd);
            Util.SaveCurrentFile(filename);
            AppInfo.CurrentFile = filename;
            filepd = null;
            repo = null;



        }

        /// <summary>
        /// Each supported culture is shown by its capitalized native name. A code that CultureInfo
        /// rejects is skipped.
        /// </summary>
        private void SetupLanguageDropdown( )
        {
            foreach (var culture in SupportedCultures)
            {
                try
                {
                    var ci = new CultureInfo(culture);
                    repositoryItemComboBox2.Items.Add(Util.UppercaseFirst(ci.NativeName));  
                }
                catch
                {
                    // ignored
                }
            }

            // Outside the try, so a null or unknown AppInfo.Culture throws here. For the four
            // listed codes, the name set here maps back to the same culture in the change handler,
            // so no restart follows.
            var cir = new CultureInfo(AppInfo.Culture);
            beiLanguageDropDown.EditValue = Util.UppercaseFirst(cir.NativeName);

        }
        /// <summary>
        /// Later checks win, but the shared group index allows only one tick. With none ticked, the
        /// result is an empty string.
        /// </summary>
        private string GetMetricString()
        {
            var result = String.Empty;
            if (bCIEnglish.Checked)
            {
                result = "English";
            }
            if (bCINewtons.Checked)
            {
                result = "KiloNewtons";

            }
            if (bCIKilograms.Checked)
            {
                result = "Kilograms";
            }
            return result;
        }
        /// <summary>
        /// Ticks the item matching rstring. Null, empty or unknown text changes nothing.
        /// </summary>
        private void SetMetricString(string rstring)
        {
            if (!String.IsNullOrEmpty(rstring))
            {
                switch (rstring)
                {
                    case "English":
                        bCIEnglish.Checked = true;
                        break;
                    case "Kilograms":
                        bCIKilograms.Checked = true;
                        break;

                    case "KiloNewtons":
                        bCINewtons.Checked = true;
                        break;
                    default:
                        return;
                  
                }
            }

        }

        /// <summary>
        /// The active child is closed before the dialogs, so cancelling either dialog still leaves
        /// no file open. NewFile may change the file name, and it supplies the description.
        /// </summary>
        private void bBINew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MdiChildren.Length != 0)
                ActiveMdiChild.Close();

            var fn = string.Empty;
            var pd = string.Empty;
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".xpll";
            saveFileDialog1.Filter = "Pull-Planner File (*.xpll) | *.xpll";
            saveFileDialog1.InitialDirectory = AppInfo.DefaultPath;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                fn = saveFileDialog1.FileName;
            else
            {
                return;
            }
            var fe = new NewFile(fn);
            
            fe.StartPosition = FormStartPosition.CenterParent;
            if (fe.ShowDialog() == DialogResult.OK)
            {
                fn = fe.FileName;
                pd = fe.PullDesc;
                Util.SaveCurrentFile(fn);
                AppInfo.CurrentFile = fn;
                  CreateBlankPullFile (fn,pd);
                // Held in memory only. Nothing here writes the settings back.
                AppInfo.Units = GetMetricString( );
                bCIEnglish.Enabled = false;
                bCINewtons.Enabled = false;
                bCIKilograms.Enabled = false;
                var childForm = new ViewPull(fn,AppInfo);
                childForm = new ViewPull(fn, AppInfo) {MdiParent = this};
               
                childForm.Show();
               
            }
            


        }

        /// <summary>
        /// Like OpenSingleFile, but it does not save the settings, check CurrentPull or lock the
        /// unit items.
        /// </summary>
        private void RecentFileOpen(string filename)
        {
            if (MdiChildren.Length != 0)
                ActiveMdiChild.Close();
            Util.SaveCurrentFile(filename);

            var recendFile = new RecentFile(DateTime.Now, filename);
            var rec = AppInfo.RecentFiles.ToList();
            Util.AddRecentFile(ref rec, recendFile);
            AppInfo.RecentFiles = new BindingList<RecentFile>(rec);

            LoadBackstageRecentFiles(AppInfo.RecentFiles);
            var childForm = new ViewPull(filename,AppInfo) { MdiParent = this };
             childForm.Show();  
        }
        /// <summary>
        /// Has two modes. After a start with a file, it opens AppInfo.CurrentFile directly and
        /// clears ReStart both in memory and in the settings. Otherwise it asks for a file,
        /// starting in the last file's folder, records it and saves the settings. Both modes then
        /// build and show the child as OpenSingleFile does.
        /// </summary>
        private void bBIOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
          Cursor.Current = Cursors.WaitCursor;
            var fn = AppInfo.CurrentFile;
            if (MdiChildren.Length != 0)
                ActiveMdiChild.Close();
            if (AppInfo.ReStart)
            {
                AppInfo.ReStart = false ;
                Util.SaveReStart(false);
             }
            else
            {
                // With no current file, the dialog starts in a fixed folder under ApplicationData.
                if (fn == string.Empty)
                {
                     openPullFile.InitialDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\PullPlannerFiles");
                }
                else
                {
                    // The last file's folder is given as the starting location.
                    openPullFile.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(fn));
                }
                // Cancelling returns after the active child has already been closed.
                if (openPullFile.ShowDialog(this) != DialogResult.OK)
                {
                    
                    return;
                }
                Util.SaveCurrentFile(openPullFile.FileName);
                AppInfo.CurrentFile = openPullFile.FileName;
                var recendFile = new RecentFile(DateTime.Now, openPullFile.FileName);
                var rec = AppInfo.RecentFiles.ToList();
                Util.AddRecentFile(ref rec, recendFile);
                AppInfo.RecentFiles = new BindingList<RecentFile>(rec);
                
            // The product version is stamped into the settings on every write.
            AppInfo.Version = Application.ProductVersion;
              repository.CreatePPIni(_pullPlannerIniFile, AppInfo);
                LoadBackstageRecentFiles(AppInfo.RecentFiles);
                fn = openPullFile.FileName;
            }
            Global.PullLoaded = true;
            
            var childForm = new ViewPull(fn,AppInfo) { MdiParent = this };
            if (childForm.Repository.CurrentPull == null)//In case the config has not run
            {
                //In case the variable is not se
                Global.PullLoaded = false;
                childForm.Close();
            }
            else
            {
                //Logic to disable some of the interface items
                childForm.Closed += child_Closed;

                if (Global.PullLoaded)
                {
                    childForm.Show();
                    //Setup the initial units they way they are in the file
                    switch (childForm.FilePd.Metoreng)
                    {
                        case "English":
                            bCIEnglish.Checked = true;
                            break;
                        case "Kilograms":
                            bCIKilograms.Checked = true;
                            break;

                        case "KiloNewtons":
                            bCINewtons.Checked = true;
                            break;
                    }
                }
                rpgUnits.Enabled = false;
                bCIEnglish.Enabled = false;
                bCIKilograms.Enabled = false;
                bCINewtons.Enabled = false;
            }
        }

        /// <summary>
        /// Hooked to each successfully opened child, so closing it frees the unit choice again.
        /// </summary>
        private void child_Closed(object sender, EventArgs e)
        {
            rpgUnits.Enabled = true;
            bCIEnglish.Enabled = true;
            bCIKilograms.Enabled = true;
            bCINewtons.Enabled = true;
        }

        /// <summary>
        /// The item that triggers this is set to Visibility.Never, so it does not show in the
        /// ribbon.
        /// </summary>
        private void ConvertICO_ItemClick(object sender, ItemClickEventArgs e)
        {
            Util.convertbmptoico();
        }

        /// <summary>
        /// Turns the displayed native name back into a culture code. Both lower-case and
        /// capitalized Spanish and French names are accepted, and any other text falls back to
        /// en-US. For example, picking "Deutsch (Deutschland)" while the settings hold "en-US"
        /// saves de-DE and restarts the program.
        /// </summary>
        private void beiLanguageDropDown_EditValueChanged(object sender, EventArgs e)
        {

            switch (beiLanguageDropDown.EditValue.ToString())
            {
                case "English (United States)":
                    _selectedCulture = new CultureInfo("en-US");
                    break;
                case "español":
                    _selectedCulture = new CultureInfo("es");
                    break;
                case "Español":
                    _selectedCulture = new CultureInfo("es");
                    break;
                case "français":
                    _selectedCulture = new CultureInfo("fr");
                    break;
                case "Français":
                    _selectedCulture = new CultureInfo("fr");
                    break;
                case "Deutsch (Deutschland)":
                    _selectedCulture = new CultureInfo("de-DE");
                    break;
                default:
                    _selectedCulture = new CultureInfo("en-US");
                    break;
            }
            // The open pull is closed whether or not the language actually changes.
            if (MdiChildren.Length != 0)
                MdiChildren[0].Close();

            if (_selectedCulture.Name != AppInfo.Culture)
            {
                Util.SetCulture(_selectedCulture.Name);
                // The culture is saved before exiting, so the new process starts with the chosen
                // language.
                Application.Exit();
                Process.Start(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Its group is hidden (Visible false), so this only runs if that group is shown.
        /// </summary>
        private void barButtonItemCreateINI_ItemClick(object sender, ItemClickEventArgs e)
        {
            barButtonItemCreateINI.Caption = Util.GetCulture();
        }

        /// <summary>
        /// Closing is attempted on every child, and any exception is swallowed so the main window
        /// still closes. MdiChildren gives a new array each time, so closing children inside the
        /// loop does not disturb it.
        /// </summary>
        private void Pull_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                foreach (var child in MdiChildren)
                {
                    child.Close();
                }
            }
            catch (Exception)
            {
                 

            }
        }
        #endregion

        /// <summary>
        /// Saves Kilograms as the units and relabels an active ViewPull. Stored values are not
        /// converted. The unit group is locked as soon as any child is active.
        /// </summary>
        private void bCIMKg_CheckedChanged(object sender, ItemClickEventArgs e)
        {

            if (bCIKilograms.Checked)
            {

                Util.SaveUnits("Kilograms");
                if (ActiveMdiChild != null)
                {
                    {
                        var form = ActiveMdiChild as ViewPull;
                        if (form != null)
                        {
                            form.FilePd.Metoreng = "Kilograms";
                            form.SetUpUnitLabel("Kilograms");
                        }
                            rpgUnits.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The direct cast expects the active child to be a ViewPull.
        /// </summary>
        private void bCINewton_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (bCINewtons.Checked)
            {
                Util.SaveUnits("KiloNewtons");
                if (ActiveMdiChild != null)
                {
                     var form = ((ViewPull) ActiveMdiChild);
                    // Keeps a name that already ends in "xpll". Otherwise its last three
                    // characters are swapped for "xpll", so "job.xml" becomes "job.xpll".
                    var filename = form.FilePd.FileName.EndsWith("xpll") ? form.FilePd.FileName : form.FilePd.FileName.Substring(0, form.FilePd.FileName.Length - 3) + "xpll";
                    //File views are created  in Metric so just need to  covert back to KN
                    //these are the only values affected as the cable is not read kg
                    form.FilePd.Metoreng = "KiloNewtons";
                    // The factor turns kilogram-force into kilonewtons, so an Inconten of 1000
                    // becomes 9.807.
                    form.FilePd.Inconten *= .009807;
                    form.FilePd.MaxTension *= .009807;
                    form.FilePd.MaxSWPressure *= .009807;
                    //Save the changes correctly.
                    repository.CreatePullDataXML(filename, form.FilePd);
                    //Close the file and reopen in correct metric
                    MdiChildren[0].Dispose();
                    Global.PullLoaded = true;
                    var childForm = new ViewPull(filename, AppInfo) { MdiParent = this };
                    if (Global.PullLoaded)
                    {
                        childForm.Show();
                    }
                        // The label is set even when the new child was not shown.
                        childForm.SetUpUnitLabel("KiloNewtons");
                    rpgUnits.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same as the kilogram handler: the units are saved and relabelled, no values are
        /// converted, and the group is locked only when the active child is a ViewPull.
        /// </summary>
        private void bCIEnglish_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (bCIEnglish.Checked)
            {
                Util.SaveUnits("English");

                if (ActiveMdiChild != null)
                {

                    {
                        var form = ActiveMdiChild as ViewPull;
                        if (form != null)
                        {
                            form.FilePd.Metoreng = "English";
                            form.SetUpUnitLabel("English");
                            rpgUnits.Enabled = false;
                        }
                            
                    }
                }


            }
        }

        /// <summary>
        /// Rebuilds the recent panel from scratch. Each pin item's caption is the full file path,
        /// which the click handler passes on as the file to open. The panel is cleared first, so no
        /// item ends up with two handlers.
        /// </summary>
        private void LoadBackstageRecentFiles(BindingList<RecentFile> recfil)
        {
            recentStackPanel3.Items.Clear();

            recfil.ToList().ForEach(delegate(RecentFile x)
            {
                var pi = new RecentPinItem
                {
                    Caption = x.FileName.ToString() 
                };
                pi.ItemClick += recentPinItem_ItemClick;
                recentStackPanel3.Items.Add(pi);
            });
        }


        #region Recent Items Click Events
        /// <summary>
        /// Opens the file named by a label item's caption and closes the backstage view. Nothing in
        /// this form subscribes it.
        /// </summary>
        private void recentLabelItem_ItemClick(object sender, RecentItemEventArgs e)
        {
            var x = sender as RecentLabelItem;
            if (x != null)
            {

            OpenSingleFile (x.Caption );

            ribbonControlMain.HideApplicationButtonContentControl();
            }
        }
        /// <summary>
        /// Goes through OpenSingleFile, so the clicked file moves to the top of the recent list and
        /// the settings are saved.
        /// </summary>
        private void recentPinItem_ItemClick(object sender, RecentItemEventArgs e)
        {
            var x = sender as RecentPinItem;
            if (x != null)
            {
                OpenSingleFile(x.Caption);
               
                ribbonControlMain.HideApplicationButtonContentControl();
            }
        }
        #endregion

        /// <summary>
        /// Not modal, so every click opens another cable editor window.
        /// </summary>
        private void barButtonItemEditCables_ItemClick(object sender, ItemClickEventArgs e)
        {
           var editCables = new EditCablesDataBase();
                editCables.Show();
        }

        private void barButtonAppClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// ShowUpdateScreen never reassigns its parameter, so AppInfo keeps the same object.
        /// </summary>
        private void barButtonItemUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = AppInfo;
            ShowUpdateScreen(ref model);
            AppInfo = model;
        }
        private void ShowUpdateScreen(ref PullIni inif)
        {
            try
            {
                string sn = Util.GetSN();
                Process.Start(Properties.Resources.UpdateURL + Application.ProductVersion.ToString().Split(new char[]{'.'})[2] + "&SN=" + sn);
               
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.Problem_with_downloading_docum);
            }
        }

        private void backstageViewTabItemAbout_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
        }

        #region Keypad Events

        /// <summary>
        /// Ctrl+Alt+L opens LubInitial modally and then reloads AppInfo from the ini file, so the
        /// form matches what the file holds afterwards. Returning true stops the key from reaching
        /// other handlers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.L | Keys.Control | Keys.Alt))
            {
                var fr = new LubInitial();
                fr.ShowDialog();
                AppInfo = repository.GetPullINI(_pullPlannerIniFile);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// The dialog is rooted at the Desktop and starts at the path shown in the label. The
        /// choice is saved through Util and read back into AppInfo.DefaultPath.
        /// </summary>
        private void labelControlDefault_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog1.SelectedPath = labelControlDefaultPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Util.SaveDefaultPath(folderBrowserDialog1.SelectedPath);
                AppInfo.DefaultPath = Util.GetDefaultPath();
            }

        }

        private void ShowReferneces(string filename)
        {
            var frm = new References(filename);
            frm.ShowDialog();
        }
     

        /// <summary>
        /// Its ribbon item is set to Visibility.Never. The HEAD check decides between showing the
        /// document and showing a message.
        /// </summary>
        private void barButtonHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
                          if (webFileExsists (Resources.HttpWwwNorterixComTechPp40helpPdf))
                 ShowReferneces (Resources.HttpWwwNorterixComTechPp40helpPdf);
            else
                MessageBox.Show(Resources.Filecannotbeaccessednow);

        }

        /// <summary>
        /// Uses a HEAD request, so only headers are fetched. Any WebException, such as a missing
        /// file, a timeout or a failed name lookup, gives false. WebRequest.Create is outside the
        /// try, so a malformed address throws to the caller. The response is closed in every case.
        /// </summary>
        private bool webFileExsists(string filename)
        {
            HttpWebResponse response = null;
            var request = (HttpWebRequest)WebRequest.Create(filename);
            request.Method = "HEAD";
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                return true;
            }
            catch (WebException)
            {
                /* A WebException will be thrown if the file does not exist */
                return false;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// The file at filePath is overwritten each time. Returns whether it was; the caller opens
        /// it only then.
        /// </summary>
        private static bool DownloadFile(string url, string filePath)
        {
            try
            {
                using (var webClient = new WebClient())
                {
                    webClient.DownloadFile(url, filePath);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The file in use has its own message; any other failure says the file can't be had.
                if(ex.HResult==-2146233079)
                MessageBox.Show(Resources.HelpFileIsOpened);
                else
                MessageBox.Show(Resources.Filecannotbeaccessednow);
                // A failed download returns false, so barButtonItem1_ItemClick does not try to
                // open the file.
                return false;



            }


        }
        /// <summary>
        /// Downloads the help PDF to a fixed file under ApplicationData and opens it with the
        /// program associated with PDFs. It opens only when the download succeeded and the file
        /// exists. Its caption is set from the resources in SetupForm.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

            string url = Resources.HttpWwwNorterixComTechPp40helpPdf;
            string filePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Polywater\PP40HelpEN.pdf");
            if (DownloadFile(url, filePath))
            
                
                        if (System.IO.File.Exists(filePath)) Process.Start(filePath);
        }

        private void backstageViewTabItemAbout_SelectedChanged(object sender, BackstageViewItemEventArgs e)
        {

        }
    }

    
}
