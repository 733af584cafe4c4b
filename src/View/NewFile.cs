using System;
using System.Windows.Forms;

namespace PullPlanner.View
    {
    /// <summary>
    /// Asks for a new pull's file name, given one to start from, and its description.
    /// </summary>
    public partial class NewFile : DevExpress.XtraEditors.XtraForm
        {
        public string FileName { get; set; }
        public string PullDesc { get; set; }

        public NewFile(string fileName)
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            textEditFileName.Text = fileName;
            }

        /// <summary>
        /// A blank file name keeps the dialog open.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
            {
            if (string.IsNullOrWhiteSpace(textEditFileName.Text))
                return;
            FileName = textEditFileName.Text.Trim();
            PullDesc = memoEditDesc.Text;
            DialogResult = DialogResult.OK;
            }
        }
    }
