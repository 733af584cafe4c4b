/*
 * Shows a dialog where the user narrows a table of lubricant data one step at a time. On load, a
 * bit mask decides which lubricant entries appear. Each lubricant choice filters the conduit list,
 * each conduit choice filters the jacket list, and each jacket choice fills the two friction
 * coefficient lists. All the lists read from one LubricantRepository, which is created on load. OK
 * copies both coefficients into the chosen Lubricant and closes the form; Cancel puts back the
 * three names captured at construction and closes it.
 */
using PullPlanner.Models;
using PullPlanner.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PullPlanner.View
{
    public class Lub : Form
    {
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        /// <summary>
        /// Unlike the other list boxes, this one has no binding source; Lub_Load fills it item by
        /// item.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxLub;
        private DevExpress.XtraEditors.ListBoxControl listBoxConduit;
        private DevExpress.XtraEditors.ListBoxControl listBoxJacket;
        /// <summary>
        /// Holds the distinct jacket names for the current lubricant and conduit pair.
        /// </summary>
        private System.Windows.Forms.BindingSource JacketbindingSource;
        /// <summary>
        /// Holds the distinct conduit names for the current lubricant.
        /// </summary>
        private System.Windows.Forms.BindingSource ConduitbindingSource;
        /// <summary>
        /// Lub_Load points this at the whole repository table, and the jacket handler replaces it
        /// with formatted lubricated coefficients.
        /// </summary>
        private System.Windows.Forms.BindingSource LubricatedbindingSource;
        /// <summary>
        /// Holds the unlubricated coefficients, formatted to two decimals, in the same row order as
        /// the lubricated ones.
        /// </summary>
        private System.Windows.Forms.BindingSource UnlubbindingSource;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.ListBoxControl listBoxUnLub;
        private DevExpress.XtraEditors.ListBoxControl listBoxLubricated;
        public System.Windows.Forms.Label Label5;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gets or sets the lub nimber that is passed in to the dialog
        /// </summary>
        public int shownlubnimber { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Lub"/> class.
        /// </summary>
        public Lub()
        {
            // With this constructor, the three initial names stay null and the mask stays 0.
            // Handlers then write into the form's own empty Lubricant.
            InitializeComponent();
            this.Icon = Resources.pp40new;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Lub"/> class.
        /// </summary>
        /// <param name="inlub">The inlub.</param>
        /// <param name="lubnum">The lubnum.</param>
        public Lub(Lubricant inlub, int lubnum)
        {
            // Lub_Load reads these two values, and it runs only after construction, so their place
            // before InitializeComponent has no effect on them.
            shownlubnimber = lubnum;
            ChosenLub = inlub;
            InitializeComponent();
            this.Icon = Resources.pp40new;

            // The names are captured before any selection handler can overwrite ChosenLub. Load
            // uses them to preselect, and Cancel uses them to restore. A null inlub throws here.
            Lub1 = ChosenLub.LubricantName;
            Jacket1 = ChosenLub.Jacket;
            Conduit1 = ChosenLub.Conduit;
        }

        /// <summary>
        /// Gets or sets the repository.
        /// </summary>
        /// <value>The repository.</value>
        public LubricantRepository Repository { get; set; }

        /// <summary>
        /// Gets or sets the lubricant name initially selected.
        /// </summary>
        public string Lub1 { get; set; }

        /// <summary>
        /// Gets or sets the jacket initially selected.
        /// </summary>
        public string Jacket1 { get; set; }

        /// <summary>
        /// Gets or sets the conduit initially selected.
        /// </summary>
        public string Conduit1 { get; set; }

        /// <summary>
        /// The two-argument constructor replaces this instance with the caller's object, so edits
        /// made in the dialog are visible to the caller.
        /// </summary>
        public Lubricant ChosenLub = new Lubricant();

        /// <summary>
        /// Handles the Load event of the Lub control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Lub_Load(object sender, EventArgs e)
        {
            try
            {
                // This sets the result on the OK button, which the designer assigns as
                // AcceptButton.
                AcceptButton.DialogResult = DialogResult.OK;
                listBoxLub.Items.Clear();

                // A new repository is created on every load, and every selection handler below
                // queries its LubData.
                Repository = new LubricantRepository();

                LubricatedbindingSource.DataSource = Repository.LubData;

                // These two entries are always added first, so index 0 is always the Manual entry.
                listBoxLub.Items.Add(Resources.Manual);
                listBoxLub.Items.Add(Resources.Un_Lubricated);
                // Bits 0 through 10 each add one entry, in bit order. For example, a mask of 5
                // (0x1 and 0x4) lists Manual, Un_Lubricated, ListCap37 and ListCap113.
                if ((shownlubnimber & 0x00000001) == 0x00000001)
                {
                    listBoxLub.Items.Add(Resources.ListCap37);
                }
                if ((shownlubnimber & 0x00000002) == 0x00000002)
                {
                    listBoxLub.Items.Add(Resources.ListCap37C);
                }
                if ((shownlubnimber & 0x00000004) == 0x00000004)
                {
                    listBoxLub.Items.Add(Resources.ListCap113);
                }
                if ((shownlubnimber & 0x00000008) == 0x00000008)
                {
                    listBoxLub.Items.Add(Resources.ListCap38);
                }
                if ((shownlubnimber & 0x00000010) == 0x00000010)
                {
                    listBoxLub.Items.Add(Resources.ListCap37B);
                }
                if ((shownlubnimber & 0x00000020) == 0x00000020)
                {
                    listBoxLub.Items.Add(Resources.ListCap114);
                }
                if ((shownlubnimber & 0x00000040) == 0x00000040)
                {
                    listBoxLub.Items.Add(Resources.ListCap37A);
                }
                if ((shownlubnimber & 0x00000080) == 0x00000080)
                {
                    listBoxLub.Items.Add(Resources.PolywaterPR);
                }
                if ((shownlubnimber & 0x00000100) == 0x00000100)
                {
                    listBoxLub.Items.Add(Resources.PolywaterFTTx);
                }
                if ((shownlubnimber & 0x00000200) == 0x00000200)
                {
                    listBoxLub.Items.Add(Resources.PolywaterCPL);
                }
                if ((shownlubnimber & 0x00000400) == 0x00000400)
                {
                    listBoxLub.Items.Add(Resources.PolywaterCGL);
                }
                // Restores the names passed in. Setting these values can raise the selection
                // handlers, which rebuild the dependent lists in order.
                listBoxLub.SelectedValue = Lub1;
                listBoxConduit.SelectedValue = Conduit1;
                listBoxJacket.SelectedValue = Jacket1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The error is shown first, then rethrown with its original stack, so the caller
                // still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the listBoxLub control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void listBoxLub_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each selection handler writes straight into ChosenLub, which is the caller's object;
            // only the OK handler also writes the coefficients, and Cancel restores the names.
            ChosenLub.LubricantName = listBoxLub.SelectedValue.ToString();
            // Only the conduits that appear with the chosen lubricant are listed, each one once.
            ConduitbindingSource.DataSource = Repository.LubData.Where(x => x.LubricantName == listBoxLub.SelectedValue).
                                                Select(x => x.Conduit).Distinct().ToList();
            // For the Manual entry, the first conduit is selected so the jacket and coefficient
            // lists still get filled.
            if (listBoxLub.SelectedIndex == 0)
                listBoxConduit.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the listBoxConduit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void listBoxConduit_SelectedValueChanged(object sender, EventArgs e)
        {
            ChosenLub.Conduit = listBoxConduit.SelectedValue.ToString();
            // Jackets are filtered by both the conduit and the lubricant, so a jacket appears only
            // if the table holds that exact combination.
            JacketbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue &&
                                                                        x.LubricantName == listBoxLub.SelectedValue).
                                                Select(x => x.Jacket).Distinct().ToList();
            // Selecting the first jacket pushes the cascade on to the coefficient lists.
            listBoxJacket.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the listBoxJacket control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void listBoxJacket_SelectedValueChanged(object sender, EventArgs e)
        {
            ChosenLub.Jacket = listBoxJacket.SelectedValue.ToString();
            // These rows are filtered by lubricant and conduit but not by jacket. Row order is
            // what ties each coefficient to a jacket.
            UnlubbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue &&
                                                                        x.LubricantName == listBoxLub.SelectedValue).
                                                Select(x => x.COFUnlubricated.ToString("0.00")).ToList();

            LubricatedbindingSource.DataSource = Repository.LubData.Where(x => x.Conduit == listBoxConduit.SelectedValue &&
                                                                        x.LubricantName == listBoxLub.SelectedValue).
                                                Select(x => x.COFLubricated.ToString("0.00")).ToList();

            // The coefficient row is picked by the jacket's position. For example, with jackets
            // ["A", "B"] and "B" chosen, row 1 of both coefficient lists is selected. This lines
            // up only when each jacket occurs once for the lubricant and conduit pair.
            listBoxUnLub.SelectedIndex = listBoxJacket.SelectedIndex;
            listBoxLubricated.SelectedIndex = listBoxJacket.SelectedIndex;
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The names are written again so OK stands on its own, even if a handler did not
                // run for the final selection.
                ChosenLub.LubricantName = listBoxLub.SelectedValue.ToString();
                ChosenLub.Conduit = listBoxConduit.SelectedValue.ToString();
                ChosenLub.Jacket = listBoxJacket.SelectedValue.ToString();
                ChosenLub.COFLubricated = Convert.ToDouble(listBoxLubricated.SelectedValue);
                ChosenLub.COFUnlubricated = Convert.ToDouble(listBoxUnLub.SelectedValue);
                // If a conversion throws, this Close is skipped and the dialog stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception with this HResult shows the non-numeric message and leaves the
                // dialog open; any other exception is rethrown.
                if (ex.HResult == -2146233033)
                    MessageBox.Show(Resources.Non_numeric_data_was_entered);
                else
                    throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // The selection handlers wrote into the caller's lubricant; Cancel puts back what it held.
            ChosenLub.LubricantName = Lub1;
            // The coefficients need no restoring, because only the OK handler writes them.
            ChosenLub.Conduit = Conduit1;
            ChosenLub.Jacket = Jacket1;
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape triggers the same path.
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the four binding sources, which were created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lub));
            this.Label13 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.listBoxLub = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxConduit = new DevExpress.XtraEditors.ListBoxControl();
            this.ConduitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBoxJacket = new DevExpress.XtraEditors.ListBoxControl();
            this.JacketbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LubricatedbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.UnlubbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxUnLub = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxLubricated = new DevExpress.XtraEditors.ListBoxControl();
            this.Label5 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxConduit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConduitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxJacket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JacketbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LubricatedbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnlubbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUnLub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLubricated)).BeginInit();
            this.SuspendLayout();
            // 
            // Label13
            // 
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.BackColor = System.Drawing.Color.Transparent;
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label13.Name = "Label13";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label7.Name = "Label7";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Name = "Label3";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Name = "Label2";
            // 
            // listBoxLub
            // 
            resources.ApplyResources(this.listBoxLub, "listBoxLub");
            this.listBoxLub.Name = "listBoxLub";
            this.listBoxLub.SelectedValueChanged += new System.EventHandler(this.listBoxLub_SelectedValueChanged);
            // 
            // listBoxConduit
            // 
            resources.ApplyResources(this.listBoxConduit, "listBoxConduit");
            this.listBoxConduit.DataSource = this.ConduitbindingSource;
            this.listBoxConduit.Name = "listBoxConduit";
            this.listBoxConduit.SelectedValueChanged += new System.EventHandler(this.listBoxConduit_SelectedValueChanged);
            // 
            // listBoxJacket
            // 
            resources.ApplyResources(this.listBoxJacket, "listBoxJacket");
            this.listBoxJacket.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxJacket.DataSource = this.JacketbindingSource;
            this.listBoxJacket.Name = "listBoxJacket";
            this.listBoxJacket.SelectedValueChanged += new System.EventHandler(this.listBoxJacket_SelectedValueChanged);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // listBoxUnLub
            // 
            resources.ApplyResources(this.listBoxUnLub, "listBoxUnLub");
            this.listBoxUnLub.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.listBoxUnLub.Appearance.Options.UseBackColor = true;
            this.listBoxUnLub.DataSource = this.UnlubbindingSource;
            this.listBoxUnLub.Name = "listBoxUnLub";
            // 
            // listBoxLubricated
            // 
            resources.ApplyResources(this.listBoxLubricated, "listBoxLubricated");
            this.listBoxLubricated.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.listBoxLubricated.Appearance.ForeColor = System.Drawing.Color.Black;
            this.listBoxLubricated.Appearance.Options.UseBackColor = true;
            this.listBoxLubricated.Appearance.Options.UseForeColor = true;
            this.listBoxLubricated.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxLubricated.DataSource = this.LubricatedbindingSource;
            this.listBoxLubricated.Name = "listBoxLubricated";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Name = "Label5";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.Name = "labelControl2";
            // 
            // Lub
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.listBoxUnLub);
            this.Controls.Add(this.listBoxLubricated);
            this.Controls.Add(this.listBoxJacket);
            this.Controls.Add(this.listBoxConduit);
            this.Controls.Add(this.listBoxLub);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Name = "Lub";
            this.Load += new System.EventHandler(this.Lub_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxConduit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConduitbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxJacket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JacketbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LubricatedbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnlubbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUnLub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLubricated)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
