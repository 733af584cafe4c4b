using System;
using System.Windows.Forms;
using PullPlanner.Controllers;

namespace PullPlanner.View
    {
    /// <summary>
    /// Asks for the registration name and key. Cancel leaves the program unregistered.
    /// </summary>
    public partial class Registration : DevExpress.XtraEditors.XtraForm
        {
        private readonly Calculations calcs = new Calculations();

        public Registration()
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            }

        /// <summary>
        /// ValidatePP tells the user why a key is refused, and the dialog stays open. Only a key it
        /// accepts is saved, with the serial number it takes from the key.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
            {
            string serialNumber = null;
            if (!calcs.ValidatePP(textEditName.Text, textEditKey.Text, ref serialNumber))
                return;
            Util.SaveRegInfo(textEditName.Text, serialNumber, textEditKey.Text, DateTime.Now.ToString());
            DialogResult = DialogResult.OK;
            }
        }
    }
