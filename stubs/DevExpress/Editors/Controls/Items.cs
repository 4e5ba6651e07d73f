// Stand-in for DevExpress: item classes and collections of the list-like editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ListBoxItem
    {
        public object Value { get; set; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        CheckState checkState;

        /// <summary>
        /// DevExpress makes this constructor public, and makes Description and Enabled public and
        /// settable. Here they are internal, so code outside this assembly can get an item only
        /// from CheckedListBoxItemCollection.Add, and the item keeps the description and enabled
        /// state given there.
        /// </summary>
        internal CheckedListBoxItem(object value, string description, CheckState state, bool enabled)
        {
            Value = value;
            Description = description;
            checkState = state;
            Enabled = enabled;
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        internal string Description { get; private set; }
        internal bool Enabled { get; private set; }
        internal event EventHandler Changed;

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly List<CheckedListBoxItem> list = new List<CheckedListBoxItem>();

        public int Add(object value, string description, CheckState state, bool enabled)
        {
            var item = new CheckedListBoxItem(value, description, state, enabled);
            item.Changed += delegate { OnChanged(); };
            list.Add(item);
            OnChanged();
            return list.Count - 1;
        }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal int Count { get { return list.Count; } }
        internal CheckedListBoxItem this[int index] { get { return list[index]; } }
        internal event EventHandler Changed;

        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Unlike DevExpress, whose item collection is also publicly countable and indexable and has
    /// Clear, Insert and Remove, this stub makes public only Add, AddRange and enumeration.
    /// </summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> list = new List<object>();

        public int Add(object item) { list.Add(item); OnChanged(); return list.Count - 1; }

        public void AddRange(object[] items) { list.AddRange(items); OnChanged(); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal int Count { get { return list.Count; } }
        internal object this[int index] { get { return list[index]; } }

        /// <summary>Index of the item equal to the value (also across numeric types and by text), or -1.</summary>
        internal int IndexOf(object value)
        {
            if (value == null || value is DBNull) return -1;
            int i = list.IndexOf(value);
            if (i >= 0) return i;
            string text = Convert.ToString(value);
            return list.FindIndex(o => Convert.ToString(o) == text);
        }

        internal event EventHandler Changed;

        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        internal string FieldName { get; private set; }
        internal string Caption { get; private set; }
    }

    public class LookUpColumnInfoCollection : IEnumerable
    {
        readonly List<LookUpColumnInfo> list = new List<LookUpColumnInfo>();
        public void AddRange(LookUpColumnInfo[] columns) { list.AddRange(columns); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        internal int Count { get { return list.Count; } }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        internal object Value { get; private set; }
        internal string Description { get; private set; }
    }

    public class RadioGroupItemCollection : IEnumerable
    {
        readonly List<RadioGroupItem> list = new List<RadioGroupItem>();

        public void AddRange(RadioGroupItem[] items) { list.AddRange(items); if (Changed != null) Changed(this, EventArgs.Empty); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal int Count { get { return list.Count; } }
        internal RadioGroupItem this[int index] { get { return list[index]; } }

        /// <summary>Index of the item whose value equals the given one (numbers compared by value), or -1.</summary>
        internal int IndexOf(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < list.Count; i++)
                if (Equals(list[i].Value, value)) return i;
            for (int i = 0; i < list.Count; i++)
                if (Convert.ToString(list[i].Value) == Convert.ToString(value)) return i;
            for (int i = 0; i < list.Count; i++)
            {
                try { if (Convert.ToDouble(list[i].Value) == Convert.ToDouble(value)) return i; }
                catch (Exception) { }
            }
            return -1;
        }

        internal event EventHandler Changed;
    }
}
