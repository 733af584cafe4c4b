/*
 * Wraps a designer-built dialog that has two buttons and a label and sets the application icon;
 * yesno is exposed to callers but never set here.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System.Windows.Forms;

namespace PullPlanner.View
    {
    public partial class AnotherCable : DevExpress.XtraEditors.XtraForm
        {
        public bool yesno { get; set; }

        public AnotherCable()
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            }
        }
    }
