// Stand-in for DevExpress: check list, unbound (Items) or bound (DataSource/DisplayMember/ValueMember), on a WinForms CheckedListBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list;
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        object dataSource;
        string displayMember, valueMember;
        bool filling;

        public CheckedListBoxControl()
        {
            list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            list.ItemCheck += List_ItemCheck;
            Controls.Add(list);
            items.Changed += delegate { if (!filling) Fill(); };
        }

        /// <summary>
        /// Empty in this stub, so every DataSource, DisplayMember or ValueMember assignment refills
        /// the list at once; DevExpress defers such updates until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public BorderStyles BorderStyle
        {
            get { return list.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { list.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>Stored only: items stay checkable whatever the selection mode.</summary>
        public SelectionMode SelectionMode { get; set; }

        public CheckedListBoxItemCollection Items { get { return items; } }

        public object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Fill(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Fill(); } }

        public int ItemCount { get { return list.Items.Count; } }

        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }

        /// <summary>The source object (bound) or the value (unbound) of item i.</summary>
        public object GetItem(int index)
        {
            object o = list.Items[index];
            var row = o as Row;
            if (row != null) return row.Source;
            var item = o as CheckedListBoxItem;
            return item != null ? item.Value : o;
        }

        public bool GetItemChecked(int index) { return list.GetItemChecked(index); }

        public void SetItemCheckState(int index, CheckState state) { list.SetItemCheckState(index, state); }

        public void SetSelected(int index, bool value) { list.SetSelected(index, value); }

        /// <summary>The checked items: the CheckedListBoxItems (unbound), or items holding the ValueMember value (bound).</summary>
        public IEnumerable CheckedItems
        {
            get
            {
                var result = new List<ListBoxItem>();
                for (int i = 0; i < list.Items.Count; i++)
                {
                    if (list.GetItemCheckState(i) != CheckState.Checked) continue;
                    var item = list.Items[i] as CheckedListBoxItem;
                    result.Add(item ?? new ListBoxItem { Value = ((Row)list.Items[i]).Value });
                }
                return result;
            }
        }

        void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (filling) return;
            var item = list.Items[e.Index] as CheckedListBoxItem;
            if (item == null) return;
            if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
            filling = true;
            try { item.CheckState = e.NewValue; }
            finally { filling = false; }
        }

        void Fill()
        {
            filling = true;
            try
            {
                list.BeginUpdate();
                list.Items.Clear();
                if (dataSource != null)
                {
                    IList rows = ListBindingHelper.GetList(dataSource) as IList;
                    if (rows != null)
                        foreach (object o in rows) list.Items.Add(new Row(o, Member(o, displayMember), Member(o, valueMember)));
                }
                else
                {
                    foreach (CheckedListBoxItem item in items) list.Items.Add(item, item.CheckState);
                }
                list.EndUpdate();
            }
            finally { filling = false; }
        }

        static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? row : pd.GetValue(row);
        }

        /// <summary>A bound row with its display text and value.</summary>
        sealed class Row
        {
            internal Row(object source, object display, object value) { Source = source; Display = display; Value = value; }
            internal object Source { get; private set; }
            internal object Display { get; private set; }
            internal object Value { get; private set; }
            public override string ToString() { return Convert.ToString(Display); }
        }
    }
}
