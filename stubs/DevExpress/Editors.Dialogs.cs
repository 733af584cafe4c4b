// Stand-in for DevExpress ListBoxControl data binding (not the real suite): the list box of the
// Lub and COF dialogs fills itself from Items or from a bound list, and selects by value.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxControl
    {
        private object dataSource;
        private bool refilling;

        /// <summary>
        /// The list shown instead of Items. When it is a binding list (a BindingSource) the box
        /// refills whenever the list changes, selects the first row and raises the selection events.
        /// </summary>
        public new object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= DataListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += DataListChanged;
                Refill();
            }
        }

        /// <summary>The selected row (null without one); setting it selects the row equal to the value.</summary>
        public new object SelectedValue
        {
            get => SelectedIndex < 0 ? null : SelectedItem;
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                    if (Equals(Items[i], value)) index = i;
                SelectedIndex = index;
            }
        }

        private void DataListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged
                && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted) Refill();
        }

        private void Refill()
        {
            refilling = true;
            BeginUpdate();
            Items.Clear();
            if (dataSource is IEnumerable rows)
                foreach (var row in rows) Items.Add(row);
            if (Items.Count > 0) SelectedIndex = 0;
            EndUpdate();
            refilling = false;
            if (Items.Count > 0)
            {
                OnSelectedIndexChanged(EventArgs.Empty);
                OnSelectedValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!refilling) base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (!refilling) base.OnSelectedValueChanged(e);
        }
    }
}
