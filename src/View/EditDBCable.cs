/*
 * Edits one DBCable in a dialog. The caller sets Cable and Action, Load copies the cable's fields
 * into the editors, and OK parses them back into the same object and closes with DialogResult OK.
 * The unit labels next to OD and weight follow the Units combo.
 */
using DevExpress.LookAndFeel;
using PullPlanner.Models;
using System;
using DevExpress.UserSkins;

namespace PullPlanner.View
    {
    public partial class EditDBCable : DevExpress.XtraEditors.XtraForm
        {
        public DBCable Cable { get; set; }

        public string Action { get; set; }

        public EditDBCable()
            {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            }

        private void EditDBCable_Load(object sender, EventArgs e)
            {
            // sets up edit cable groupcontrol
            this.groupControlEditcable.Text = Action + " Cable";
            // Cable must be assigned before the form loads, because a null Cable throws here.
            this.textEditId.Text = Cable.Id.ToString();
            this.textEditName.Text = Cable.Name;
            this.textEditOD.Text = Cable.OD.ToString();
            this.textEditType.Text = Cable.Type;
            this.textEditWt.Text = Cable.WT.ToString();
            // Selecting the stored unit raises SelectedIndexChanged when the index changes, which
            // sets the unit labels to match.
            this.comboBoxEditUnits.SelectedItem = Cable.Units;
            }

        private void simpleButtonOk_Click(object sender, EventArgs e)
            {
            // hands the edits back to the caller through Cable
            Cable.Id = int.Parse(this.textEditId.Text);
            Cable.Name = this.textEditName.Text;
            // double.Parse uses the thread's current culture, and Main sets only the UI culture.
            // It throws on empty or malformed text and leaves Cable partly updated, so Id and Name
            // are already written when OD is rejected.
            Cable.OD = double.Parse(this.textEditOD.Text);
            Cable.Type = this.textEditType.Text;
            Cable.WT = double.Parse(this.textEditWt.Text);
            Cable.Units = this.comboBoxEditUnits.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        private void comboBoxEditUnits_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Only the exact string "English" selects inches and lbs/ft, and any other item or no
            // selection falls through to the metric labels.
            if ((this.comboBoxEditUnits.SelectedItem as string) == "English")
                {
                this.labelControlODUnits.Text = "inches";
                this.labelControlWieghtUnits.Text = "lbs/ft";
                }
            else
                {
                this.labelControlODUnits.Text = "mm";
                this.labelControlWieghtUnits.Text = "kgs/m";
                }
            }
        }
    }
