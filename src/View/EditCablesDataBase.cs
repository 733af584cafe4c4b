/*
 * Shows the cable library in a read-only grid and holds the working list that the controller
 * saves. The constructor builds its own DBCablesController, which registers through SetController,
 * subscribes to Saved, CableSelected and Closed, and fills the grid. Adds, edits and deletes
 * change only the in-memory list; the file changes when Save raises Saved.
 */
using PullPlanner.Controllers;
using PullPlanner.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PullPlanner.View
{
    /// <summary>
    /// The cable library: lists its cables and adds, edits, deletes, saves and selects them.
    /// </summary>
    public partial class EditCablesDataBase : DevExpress.XtraEditors.XtraForm, IDBCablesView
    {
        public event Action CableSelected;
        public new event Action Closed;
        public event Action Saved;

        /// <summary>
        /// FillGrid and LoadCable change this list in place, so the grid stays bound to the one
        /// instance.
        /// </summary>
        public List<DBCable> DBCables { get; } = new List<DBCable>();

        public DBCable SelectedCable => dataGridViewCables.CurrentRow?.DataBoundItem as DBCable;

        /// <summary>
        /// Set by the controller; subscribe to its CableChosen to receive the selected cable.
        /// </summary>
        public DBCablesController Controller { get; private set; }

        public EditCablesDataBase()
        {
            InitializeComponent();
            Icon = PullPlanner.Properties.Resources.pp40new;
            // The controller's constructor calls back into SetController and FillGrid, so
            // InitializeComponent must run first.
            new DBCablesController(this, new DBCablesRepository(Util.GetCableFile()));
        }

        public void SetController(DBCablesController controller)
        {
            Controller = controller;
        }

        public void FillGrid(IList<DBCable> DBCables)
        {
            this.DBCables.Clear();
            this.DBCables.AddRange(DBCables);
            RefreshGrid();
        }

        /// <summary>
        /// Puts an added or edited cable in the list and shows it.
        /// </summary>
        public void LoadCable(DBCable cable)
        {
            // DBCable doesn't override Equals, so this compares references: a cable edited in
            // place isn't added twice.
            if (!DBCables.Contains(cable)) DBCables.Add(cable);
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            bindingSourceCables.DataSource = DBCables;
            // List<DBCable> raises no change events, so the grid shows adds and removes only after
            // this reset.
            bindingSourceCables.ResetBindings(false);
        }

        private void dataGridViewCables_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // These columns take DBCable's property names; renaming OD or WT makes these lookups
            // fail.
            dataGridViewCables.Columns["OD"].HeaderText = "Outer diameter";
            dataGridViewCables.Columns["WT"].HeaderText = "Weight";
        }

        private void EditCable(string action, DBCable cable)
        {
            using (var form = new EditDBCable { Action = action, Cable = cable })
                if (form.ShowDialog(this) == DialogResult.OK) LoadCable(form.Cable);
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // One past the largest id, e.g. ids 1 and 4 give 5; an empty list starts at 1.
            EditCable("Add", new DBCable { Id = DBCables.Count == 0 ? 1 : DBCables.Max(x => x.Id) + 1, Units = "English" });
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            if (SelectedCable != null) EditCable("Edit", SelectedCable);
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (SelectedCable == null) return;
            // The file keeps the cable until Save.
            DBCables.Remove(SelectedCable);
            RefreshGrid();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            Saved?.Invoke();
        }

        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            CableSelected?.Invoke();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EditCablesDataBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The controller then unsubscribes and drops its reference to this form.
            Closed?.Invoke();
        }
    }
}
