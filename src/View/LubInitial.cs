using System;
using System.Windows.Forms;
using PullPlanner.Controllers;
using PullPlanner.Properties;

namespace PullPlanner.View
    {
    /// <summary>
    /// Chooses which lubricants the Lub and COF dialogs offer: one per bit of the saved LubNumber.
    /// </summary>
    public partial class LubInitial : DevExpress.XtraEditors.XtraForm
        {
        public LubInitial()
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            // Bit 0x1 first, up to 0x400: the order in which Lub and COF test the bits.
            checkedListBoxLubs.Items.AddRange(new object[] { Resources.ListCap37, Resources.ListCap37C, Resources.ListCap113, Resources.ListCap38, Resources.ListCap37B, Resources.ListCap114, Resources.ListCap37A, Resources.PolywaterPR, Resources.PolywaterFTTx, Resources.PolywaterCPL, Resources.PolywaterCGL });
            int lubNumber = Util.GetLubNumber();
            for (int i = 0; i < checkedListBoxLubs.Items.Count; i++)
                checkedListBoxLubs.SetItemChecked(i, (lubNumber & (1 << i)) != 0);
            }

        private void simpleButtonOk_Click(object sender, EventArgs e)
            {
            int lubNumber = 0;
            foreach (int i in checkedListBoxLubs.CheckedIndices)
                lubNumber |= 1 << i;
            Util.SaveLubNumber(lubNumber);
            DialogResult = DialogResult.OK;
            }
        }
    }
