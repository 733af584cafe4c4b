/*
 * A dialog for choosing a friction coefficient (COF): the caller passes a lubricant, a starting
 * COF, a bit mask of which lubricant entries to offer, and a units string, then reads thisCOF,
 * Lub1 and ChosenLub after it closes. Choices cascade through the lists: the lubricant picks the
 * conduit list, the conduit picks the jacket list, and the jacket picks the lubricated and
 * unlubricated COF values. Picking a value writes into ChosenLub at each step. The OK handler
 * parses and range-checks the typed COF before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.Properties;

namespace PullPlanner.View
{
    public partial class COF : Form
    {
        /// <summary>
        /// Units string handed unchanged to Util.InputBox when re-prompting for a number.
        /// </summary>
        private string metoreng = "";
        /// <summary>
        /// Set in COF_Load when the current culture reads "7,2" as 7.2, that is, uses a comma as
        /// the decimal separator; the OK handler sets it back to false before passing it to
        /// Util.InputBox.
        /// </summary>
        private bool DecimalComma = false;

        //This constructor is being called in the designer. DON'T DELETE IT!
        public COF()
        {
            // The parameterless path leaves ChosenLub and Repository null, so the list handlers
            // can only run after the other constructor.
            InitializeComponent();
        }

        public COF(Lubricant inlub, double inCOF, int lubnum, string units)
        {
            shownlubnimber = lubnum;
            ChosenLub = inlub;
            thisCOF = inCOF;
            metoreng = units;
            // Properties are stored before InitializeComponent, but the text box only exists after
            // it, so the Text assignment must come later.
            InitializeComponent();
            Icon = Resources.pp40new;

            textEditCOF.Text = inCOF.ToString("0.00");

            // populate lubes
            Lub1 = ChosenLub.LubricantName;
            // These three values are applied as list selections in COF_Load, which starts the
            // cascade of SelectedValueChanged handlers.
            Jacket1 = ChosenLub.Jacket;
            Conduit1 = ChosenLub.Conduit;
        }

        /// <summary>
        /// Bit mask of optional lubricant entries; each set bit from 0x1 to 0x400 adds one item in
        /// COF_Load.
        /// </summary>
        public int shownlubnimber { get; set; }
        public double thisCOF { get; set; }
        public string Lub1 { get; set; }
        public string Jacket1 { get; set; }
        public string Conduit1 { get; set; }

        public Lubricant ChosenLub { get; set; }

        public LubricantRepository Repository { get; set; }

        private void COF_Load(object sender, EventArgs e)
        {
            // So that the enter key will work!!!
            AcceptButton.DialogResult = DialogResult.OK;
            
            //Fill lube listbox
            listBoxLub.Items.Clear();
            Repository = new LubricantRepository();
            LubricatedbindingSource.DataSource = Repository.LubData;

            // Manual always sits at index 0; the OK and lubricant handlers treat index 0
            // specially. For example, a mask of 5 (0x1 | 0x4) gives Manual, Un_Lubricated,
            // ListCap37, ListCap113.
            listBoxLub.Items.Add(Resources.Manual);
            listBoxLub.Items.Add(Resources.Un_Lubricated);
            if ((shownlubnimber & 0x1) == 0x1)
            {
                listBoxLub.Items.Add(Resources.ListCap37);
            }
            if ((shownlubnimber & 0x2) == 0x2)
            {
                listBoxLub.Items.Add(Resources.ListCap37C);
            }
            if ((shownlubnimber & 0x4) == 0x4)
            {
                listBoxLub.Items.Add(Resources.ListCap113);
            }
            if ((shownlubnimber & 0x8) == 0x8)
            {
                listBoxLub.Items.Add(Resources.ListCap38);
            }
            if ((shownlubnimber & 0x10) == 0x10)
            {
                listBoxLub.Items.Add(Resources.ListCap37B);
            }
            if ((shownlubnimber & 0x20) == 0x20)
            {
                listBoxLub.Items.Add(Resources.ListCap114);
            }
            if ((shownlubnimber & 0x40) == 0x40)
            {
                listBoxLub.Items.Add(Resources.ListCap37A);
            }
            if ((shownlubnimber & 0x80) == 0x80)
            {
                listBoxLub.Items.Add(Resources.PolywaterPR);
            }
            if ((shownlubnimber & 0x100) == 0x100)
            {
                listBoxLub.Items.Add(Resources.PolywaterFTTx);
            }
            if ((shownlubnimber & 0x200) == 0x200)
            {
                listBoxLub.Items.Add(Resources.PolywaterCPL);
            }
            if ((shownlubnimber & 0x400) == 0x400)
            {
                listBoxLub.Items.Add(Resources.PolywaterCGL);
            }

            // Setting the lubricant first fills the conduit list, so the conduit and jacket values
            // can then match an entry.
            listBoxLub.SelectedValue = Lub1;
            listBoxConduit.SelectedValue = Conduit1;
            listBoxJacket.SelectedValue = Jacket1;
            memoEditDisclaimer.Text = Resources.COFDisclaimer;
            memoEditDisclaimer.Properties.ScrollBars = ScrollBars.None;
            if (Convert.ToDouble("7,2") == 7.2) DecimalComma = true;

        }

        private void listBoxLub_SelectedValueChanged(object sender, EventArgs e)
        {
            ChosenLub.LubricantName = listBoxLub.SelectedValue.ToString();
            if (ChosenLub.LubricantName == Resources.Un_Lubricated)
            {
                // With no lubricant, the lubricated COF list cannot be used.
                listBoxLubricated.Enabled = false;
            }
            else
            {
                listBoxLubricated.Enabled = true;
            }

            // Conduits come from repository rows for the chosen lubricant, with duplicates
            // removed. For Manual (index 0), the first conduit is selected so the jacket and COF
            // lists also fill.
            ConduitbindingSource.DataSource = Repository.LubData.Where(x => x.LubricantName == listBoxLub.SelectedValue.ToString()).Select(x => x.Conduit).Distinct().ToList();
            if (listBoxLub.SelectedIndex == 0) {
                listBoxConduit.SelectedIndex = 0;
            }
        }

        private void listBoxConduit_SelectedValueChanged(object sender, EventArgs e)
        {
            ChosenLub.Conduit = listBoxConduit.SelectedValue.ToString();
            JacketbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue.ToString() && x.LubricantName == listBoxLub.SelectedValue.ToString()).Select(x => x.Jacket).Distinct().ToList();
            // Selecting the first jacket fires the jacket handler, which fills the COF lists.
            listBoxJacket.SelectedIndex = 0;
        }

        private void listBoxJacket_SelectedValueChanged(object sender, EventArgs e)
        {
            ChosenLub.Jacket = listBoxJacket.SelectedValue.ToString();
            // Both COF lists hold one formatted entry per row matching lubricant and conduit, and
            // the jacket's index picks the entry at the same position in each.
            UnlubbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue.ToString() && x.LubricantName == listBoxLub.SelectedValue.ToString()).Select(x => x.COFUnlubricated.ToString("0.00")).ToList();
            LubricatedbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue.ToString() && x.LubricantName == listBoxLub.SelectedValue.ToString()).Select(x => x.COFLubricated.ToString("0.00")).ToList();
            listBoxUnLub.SelectedIndex = listBoxJacket.SelectedIndex;
            listBoxLubricated.SelectedIndex = listBoxJacket.SelectedIndex;
            // The values are read back from the "0.00" strings, so ChosenLub holds them rounded to
            // two decimals.
            ChosenLub.COFLubricated = Convert.ToDouble(listBoxLubricated.SelectedValue);
            ChosenLub.COFUnlubricated = Convert.ToDouble(listBoxUnLub.SelectedValue);
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            string cofText = string.Empty;
            DecimalComma = false;
            try
            {
                cofText = textEditCOF.Text;
                bool parsed = decimal.TryParse(cofText, out decimal output);
                if (!parsed)
                {
                    // Re-prompts until the text parses; cancelling the prompt closes the dialog
                    // with thisCOF 0.
                    while (!parsed)
                    {
                        if (Util.InputBox(Resources.Error, 5, Resources.Value_has_to_Numeric, 1, ref cofText, DecimalComma, metoreng) == DialogResult.Cancel)
                        {
                            thisCOF = 0;
                            Lub1 = listBoxLub.SelectedItem.ToString();
                            Close();
                            return;
                        }
                        else
                        {
                            parsed = decimal.TryParse(cofText, out output);
                        }
                    }

                    textEditCOF.Text = cofText;
                }

                // Rounded to two places, so 0.256 becomes 0.26.
                thisCOF = Math.Round(Convert.ToDouble(textEditCOF.Text), 2);
                // Values of 2.0 or more need confirmation. On No, thisCOF becomes 0 and control
                // falls through to the Close below, so the dialog closes either way.
                if (thisCOF >= 2.0)
                {
                    if (MessageBox.Show($@"{Resources.MsgCap231} {thisCOF.ToString("0.00")}?", Resources.COF, MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        Lub1 = listBoxLub.SelectedValue.ToString();
                        Close();
                    }
                    else
                    {
                        Lub1 = listBoxLub.SelectedItem.ToString();
                        thisCOF = 0;
                    }
                }
                else
                {
                    // For any entry except Manual, the COF must lie between the lubricated and
                    // unlubricated values. With 0.15 and 0.35, an entry of 0.40 is rejected.
                    if (listBoxLub.SelectedIndex != 0 && (thisCOF < Convert.ToDouble(listBoxLubricated.SelectedValue) ||
                        thisCOF > Convert.ToDouble(listBoxUnLub.SelectedValue)))
                    {
                        MessageBox.Show(Resources.The_COF_is_outside_the_Paramet);
                        // Clearing DialogResult keeps the dialog open so the value can be
                        // corrected.
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else
                    {
                        if (listBoxLub.SelectedItem == Resources.Manual)
                        {
                            Lub1 = Resources.Manual;
                        }
                        else
                        {
                            Lub1 = listBoxLub.SelectedItem.ToString();
                        }
                    }
                }

                Close();

            }
            catch (Exception exception)
            {
                // Only this HResult value shows the non-numeric message; any other exception is
                // rethrown.
                if (exception.HResult == -2146233033)
                {
                    MessageBox.Show(Resources.Non_numeric_data_was_entered);
                }
                else
                {
                    throw;
                }
            }

        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void listBoxUnLub_DoubleClick(object sender, EventArgs e)
        {
            // Copies the clicked value into the entry box and moves focus to OK, so Enter confirms
            // it.
            textEditCOF.Text = listBoxUnLub.SelectedItem.ToString();
            simpleButtonOk.Focus();
        }

        private void listBoxLubricated_DoubleClick(object sender, EventArgs e)
        {
            textEditCOF.Text = listBoxLubricated.SelectedItem.ToString();
            simpleButtonOk.Focus();
        }


        private void textEditCOF_KeyDown(object sender, KeyEventArgs e)
        {
            //Capture Return and tab
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Return or Tab moves to OK only when text exists. The key is marked handled
                // either way, so it never acts on its own in the box.
                if (textEditCOF.EditValue != null && textEditCOF.EditValue.ToString() != string.Empty)
                {
                    simpleButtonOk.Focus();
                }
                e.Handled = true;
            }
        }

        private void memoEditDisclaimer_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
