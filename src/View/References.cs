namespace PullPlanner.View
    {
    /// <summary>
    /// Shows the document at the given address (a help file on the web or on disk).
    /// </summary>
    public partial class References : DevExpress.XtraEditors.XtraForm
        {
        public References(string fileName)
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            webBrowser1.Navigate(fileName);
            }
        }
    }
