namespace PullPlanner.View
{
    partial class COF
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COF));
            this.Label13 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.listBoxLub = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxConduit = new DevExpress.XtraEditors.ListBoxControl();
            this.ConduitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBoxJacket = new DevExpress.XtraEditors.ListBoxControl();
            this.JacketbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBoxLubricated = new DevExpress.XtraEditors.ListBoxControl();
            this.LubricatedbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBoxUnLub = new DevExpress.XtraEditors.ListBoxControl();
            this.UnlubbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Label5 = new System.Windows.Forms.Label();
            this.lubricantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEditCOF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.memoEditDisclaimer = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxConduit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConduitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxJacket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JacketbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLubricated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LubricatedbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUnLub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnlubbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lubricantBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDisclaimer.Properties)).BeginInit();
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
            this.listBoxConduit.Cursor = System.Windows.Forms.Cursors.Default;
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
            // listBoxLubricated
            // 
            resources.ApplyResources(this.listBoxLubricated, "listBoxLubricated");
            this.listBoxLubricated.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.listBoxLubricated.Appearance.Options.UseBackColor = true;
            this.listBoxLubricated.DataSource = this.LubricatedbindingSource;
            this.listBoxLubricated.Name = "listBoxLubricated";
            this.listBoxLubricated.DoubleClick += new System.EventHandler(this.listBoxLubricated_DoubleClick);
            // 
            // listBoxUnLub
            // 
            resources.ApplyResources(this.listBoxUnLub, "listBoxUnLub");
            this.listBoxUnLub.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.listBoxUnLub.Appearance.Options.UseBackColor = true;
            this.listBoxUnLub.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxUnLub.DataSource = this.UnlubbindingSource;
            this.listBoxUnLub.Name = "listBoxUnLub";
            this.listBoxUnLub.DoubleClick += new System.EventHandler(this.listBoxUnLub_DoubleClick);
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
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.Name = "labelControl2";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.textEditCOF);
            this.panelControl1.Controls.Add(this.simpleButtonCancel);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.simpleButtonOk);
            this.panelControl1.Name = "panelControl1";
            // 
            // textEditCOF
            // 
            resources.ApplyResources(this.textEditCOF, "textEditCOF");
            this.textEditCOF.Name = "textEditCOF";
            this.textEditCOF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditCOF_KeyDown);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.Name = "labelControl3";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.memoEditDisclaimer);
            this.panelControl2.Name = "panelControl2";
            // 
            // memoEditDisclaimer
            // 
            resources.ApplyResources(this.memoEditDisclaimer, "memoEditDisclaimer");
            this.memoEditDisclaimer.Name = "memoEditDisclaimer";
            this.memoEditDisclaimer.EditValueChanged += new System.EventHandler(this.memoEditDisclaimer_EditValueChanged);
            // 
            // COF
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl2);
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
            this.HelpButton = true;
            this.Name = "COF";
            this.Load += new System.EventHandler(this.COF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxConduit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConduitbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxJacket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JacketbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLubricated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LubricatedbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUnLub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnlubbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lubricantBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDisclaimer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        private System.Windows.Forms.BindingSource lubricantBindingSource;
        private DevExpress.XtraEditors.ListBoxControl listBoxLub;
        private DevExpress.XtraEditors.ListBoxControl listBoxConduit;
        private DevExpress.XtraEditors.ListBoxControl listBoxJacket;
        private DevExpress.XtraEditors.ListBoxControl listBoxLubricated;
        private DevExpress.XtraEditors.ListBoxControl listBoxUnLub;
        private System.Windows.Forms.BindingSource JacketbindingSource;
        private System.Windows.Forms.BindingSource ConduitbindingSource;
        private System.Windows.Forms.BindingSource LubricatedbindingSource;
        private System.Windows.Forms.BindingSource UnlubbindingSource;
        public System.Windows.Forms.Label Label5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.TextEdit textEditCOF;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit memoEditDisclaimer;
    }
}
