namespace PullPlanner.View
    {
    partial class NewFile
        {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.TextEdit textEditFileName;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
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
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditFileName = new DevExpress.XtraEditors.TextEdit();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlFileName
            // 
            this.labelControlFileName.Location = new System.Drawing.Point(12, 15);
            this.labelControlFileName.Name = "labelControlFileName";
            this.labelControlFileName.Text = "File name:";
            // 
            // textEditFileName
            // 
            this.textEditFileName.Location = new System.Drawing.Point(100, 12);
            this.textEditFileName.Name = "textEditFileName";
            this.textEditFileName.Size = new System.Drawing.Size(380, 20);
            this.textEditFileName.TabIndex = 0;
            // 
            // labelControlDesc
            // 
            this.labelControlDesc.Location = new System.Drawing.Point(12, 45);
            this.labelControlDesc.Name = "labelControlDesc";
            this.labelControlDesc.Text = "Description:";
            // 
            // memoEditDesc
            // 
            this.memoEditDesc.Location = new System.Drawing.Point(100, 42);
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Size = new System.Drawing.Size(380, 80);
            this.memoEditDesc.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(324, 134);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(405, 134);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // NewFile
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(494, 171);
            this.Controls.Add(this.labelControlFileName);
            this.Controls.Add(this.textEditFileName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewFile";
            this.Text = "New Pull File";
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion
        }
    }
