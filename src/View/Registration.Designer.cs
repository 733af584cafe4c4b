namespace PullPlanner.View
    {
    partial class Registration
        {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlKey;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.TextEdit textEditKey;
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
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKey = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 15);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Text = "Name:";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(100, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(280, 20);
            this.textEditName.TabIndex = 0;
            // 
            // labelControlKey
            // 
            this.labelControlKey.Location = new System.Drawing.Point(12, 45);
            this.labelControlKey.Name = "labelControlKey";
            this.labelControlKey.Text = "Key:";
            // 
            // textEditKey
            // 
            this.textEditKey.Location = new System.Drawing.Point(100, 42);
            this.textEditKey.Name = "textEditKey";
            this.textEditKey.Size = new System.Drawing.Size(280, 20);
            this.textEditKey.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(224, 76);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(305, 76);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // Registration
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(394, 113);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlKey);
            this.Controls.Add(this.textEditKey);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion
        }
    }
