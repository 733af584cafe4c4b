namespace PullPlanner.View
    {
    partial class EditDBCable
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControlEditcable;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUnits;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.TextEdit textEditType;
        private DevExpress.XtraEditors.TextEdit textEditId;
        private DevExpress.XtraEditors.TextEdit textEditWt;
        private DevExpress.XtraEditors.TextEdit textEditOD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControlODUnits;
        private DevExpress.XtraEditors.LabelControl labelControlWieghtUnits;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDBCable));
            System.Windows.Forms.Label idLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label oDLabel;
            System.Windows.Forms.Label typeLabel;
            System.Windows.Forms.Label unitsLabel;
            System.Windows.Forms.Label wTLabel;
            this.groupControlEditcable = new DevExpress.XtraEditors.GroupControl();
            this.labelControlODUnits = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWieghtUnits = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditUnits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.textEditType = new DevExpress.XtraEditors.TextEdit();
            this.textEditId = new DevExpress.XtraEditors.TextEdit();
            this.textEditWt = new DevExpress.XtraEditors.TextEdit();
            this.textEditOD = new DevExpress.XtraEditors.TextEdit();
            idLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            oDLabel = new System.Windows.Forms.Label();
            typeLabel = new System.Windows.Forms.Label();
            unitsLabel = new System.Windows.Forms.Label();
            wTLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEditcable)).BeginInit();
            this.groupControlEditcable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            resources.ApplyResources(idLabel, "idLabel");
            idLabel.Name = "idLabel";
            // 
            // nameLabel
            // 
            resources.ApplyResources(nameLabel, "nameLabel");
            nameLabel.Name = "nameLabel";
            // 
            // oDLabel
            // 
            resources.ApplyResources(oDLabel, "oDLabel");
            oDLabel.Name = "oDLabel";
            // 
            // typeLabel
            // 
            resources.ApplyResources(typeLabel, "typeLabel");
            typeLabel.Name = "typeLabel";
            // 
            // unitsLabel
            // 
            resources.ApplyResources(unitsLabel, "unitsLabel");
            unitsLabel.Name = "unitsLabel";
            // 
            // wTLabel
            // 
            resources.ApplyResources(wTLabel, "wTLabel");
            wTLabel.Name = "wTLabel";
            // 
            // groupControlEditcable
            // 
            this.groupControlEditcable.Controls.Add(this.labelControlODUnits);
            this.groupControlEditcable.Controls.Add(this.labelControlWieghtUnits);
            this.groupControlEditcable.Controls.Add(this.simpleButtonOk);
            this.groupControlEditcable.Controls.Add(this.comboBoxEditUnits);
            this.groupControlEditcable.Controls.Add(idLabel);
            this.groupControlEditcable.Controls.Add(nameLabel);
            this.groupControlEditcable.Controls.Add(this.textEditName);
            this.groupControlEditcable.Controls.Add(oDLabel);
            this.groupControlEditcable.Controls.Add(typeLabel);
            this.groupControlEditcable.Controls.Add(this.textEditType);
            this.groupControlEditcable.Controls.Add(unitsLabel);
            this.groupControlEditcable.Controls.Add(wTLabel);
            this.groupControlEditcable.Controls.Add(this.textEditId);
            this.groupControlEditcable.Controls.Add(this.textEditWt);
            this.groupControlEditcable.Controls.Add(this.textEditOD);
            resources.ApplyResources(this.groupControlEditcable, "groupControlEditcable");
            this.groupControlEditcable.Name = "groupControlEditcable";
            // 
            // labelControlODUnits
            // 
            resources.ApplyResources(this.labelControlODUnits, "labelControlODUnits");
            this.labelControlODUnits.Name = "labelControlODUnits";
            // 
            // labelControlWieghtUnits
            // 
            resources.ApplyResources(this.labelControlWieghtUnits, "labelControlWieghtUnits");
            this.labelControlWieghtUnits.Name = "labelControlWieghtUnits";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // comboBoxEditUnits
            // 
            resources.ApplyResources(this.comboBoxEditUnits, "comboBoxEditUnits");
            this.comboBoxEditUnits.Name = "comboBoxEditUnits";
            this.comboBoxEditUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditUnits.Properties.Buttons"))))});
            this.comboBoxEditUnits.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditUnits.Properties.Items"),
            resources.GetString("comboBoxEditUnits.Properties.Items1")});
            this.comboBoxEditUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditUnits_SelectedIndexChanged);
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // textEditType
            // 
            resources.ApplyResources(this.textEditType, "textEditType");
            this.textEditType.Name = "textEditType";
            // 
            // textEditId
            // 
            resources.ApplyResources(this.textEditId, "textEditId");
            this.textEditId.Name = "textEditId";
            this.textEditId.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditId.Properties.Mask.MaskType")));
            // 
            // textEditWt
            // 
            resources.ApplyResources(this.textEditWt, "textEditWt");
            this.textEditWt.Name = "textEditWt";
            this.textEditWt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditWt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditWt.Properties.Mask.MaskType")));
            // 
            // textEditOD
            // 
            resources.ApplyResources(this.textEditOD, "textEditOD");
            this.textEditOD.Name = "textEditOD";
            this.textEditOD.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditOD.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditOD.Properties.Mask.MaskType")));
            // 
            // EditDBCable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlEditcable);
            this.Name = "EditDBCable";
            this.Load += new System.EventHandler(this.EditDBCable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEditcable)).EndInit();
            this.groupControlEditcable.ResumeLayout(false);
            this.groupControlEditcable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOD.Properties)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion
        }
    }
