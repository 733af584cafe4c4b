namespace PullPlanner.View
{
    partial class EditCablesDataBase
    {
        private System.Windows.Forms.DataGridView dataGridViewCables;
        private System.Windows.Forms.BindingSource bindingSourceCables;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;

        private void InitializeComponent()
        {
            this.dataGridViewCables = new System.Windows.Forms.DataGridView();
            this.bindingSourceCables = new System.Windows.Forms.BindingSource();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewCables
            // 
            this.dataGridViewCables.AllowUserToAddRows = false;
            this.dataGridViewCables.AllowUserToDeleteRows = false;
            this.dataGridViewCables.DataSource = this.bindingSourceCables;
            this.dataGridViewCables.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCables.MultiSelect = false;
            this.dataGridViewCables.Name = "dataGridViewCables";
            this.dataGridViewCables.ReadOnly = true;
            this.dataGridViewCables.RowHeadersVisible = false;
            this.dataGridViewCables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCables.TabIndex = 0;
            this.dataGridViewCables.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewCables_DataBindingComplete);
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.simpleButtonAdd, this.simpleButtonEdit, this.simpleButtonDelete,
            this.simpleButtonSave, this.simpleButtonSelect, this.simpleButtonClose});
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelButtons.Height = 35;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttons
            // 
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Text = "Edit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Text = "Select";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // EditCablesDataBase
            // 
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.dataGridViewCables);
            this.Controls.Add(this.flowLayoutPanelButtons);
            this.Name = "EditCablesDataBase";
            this.Text = "Cable Library";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditCablesDataBase_FormClosed);
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
