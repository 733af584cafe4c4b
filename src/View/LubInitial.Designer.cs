namespace PullPlanner.View
    {
    partial class LubInitial
        {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlLubs;
        private System.Windows.Forms.CheckedListBox checkedListBoxLubs;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        private void InitializeComponent()
            {
            this.labelControlLubs = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxLubs = new System.Windows.Forms.CheckedListBox();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlLubs
            // 
            this.labelControlLubs.Location = new System.Drawing.Point(12, 12);
            this.labelControlLubs.Name = "labelControlLubs";
            this.labelControlLubs.Text = "Lubricants offered:";
            // 
            // checkedListBoxLubs
            // 
            this.checkedListBoxLubs.CheckOnClick = true;
            this.checkedListBoxLubs.Location = new System.Drawing.Point(12, 32);
            this.checkedListBoxLubs.Name = "checkedListBoxLubs";
            this.checkedListBoxLubs.Size = new System.Drawing.Size(280, 200);
            this.checkedListBoxLubs.TabIndex = 0;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(136, 244);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonOk.TabIndex = 1;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(217, 244);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonCancel.TabIndex = 2;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // LubInitial
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(304, 281);
            this.Controls.Add(this.labelControlLubs);
            this.Controls.Add(this.checkedListBoxLubs);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LubInitial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lubricants";
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion
        }
    }
