// Stand-in for DevExpress: the settings classes of each editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly FormatInfo editFormat = new FormatInfo();
        readonly MaskProperties mask = new MaskProperties();

        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public MaskProperties Mask { get { return mask; } }

        /// <summary>Character shown in place of each typed one ('\0' shows the text).</summary>
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }

        char passwordChar;

        internal bool IsNumeric { get { return mask.MaskType == MaskType.Numeric; } }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (displayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(displayFormat.FormatString)) return displayFormat.Format(value);
            // With no DisplayFormat, this stub formats the shown text with a numeric or date mask,
            // unlike DevExpress, where the mask is used as the display format only when the mask's
            // UseMaskAsDisplayFormat is set.
            if (!string.IsNullOrEmpty(mask.EditMask) && mask.MaskType != MaskType.None)
                return new FormatInfo { FormatType = mask.MaskType == MaskType.Numeric ? FormatType.Numeric : FormatType.DateTime, FormatString = mask.EditMask }.Format(value);
            return base.GetDisplayText(value);
        }

        /// <summary>Text put in the box while editing: the edit format or mask applied to the value.</summary>
        internal virtual string GetEditText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (editFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(editFormat.FormatString)) return editFormat.Format(value);
            return GetDisplayText(value);
        }

        internal override object ParseEditText(string text, object previous)
        {
            if (mask.MaskType == MaskType.Numeric)
            {
                text = (text ?? string.Empty).Trim();
                if (text.Length == 0) return 0d;
                double d;
                string cleaned = text.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, string.Empty).Replace("%", string.Empty);
                if (!double.TryParse(cleaned, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return previous;
                // a percent mask ("p2") shows 0.003 as 0.30%: what is typed is that percent
                return (mask.EditMask ?? string.Empty).StartsWith("p", StringComparison.OrdinalIgnoreCase) ? d / 100 : d;
            }
            if (mask.MaskType == MaskType.DateTime)
            {
                DateTime dt;
                if (string.IsNullOrEmpty(text)) return null;
                return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt) ? dt : previous;
            }
            return text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { buttons.Changed += delegate { OnChanged(); }; }

        public EditorButtonCollection Buttons { get { return buttons; } }

        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox() { DropDownRows = 7; items.Changed += delegate { OnChanged(); }; }

        public int DropDownRows { get; set; }
        public ComboBoxItemCollection Items { get { return items; } }

        /// <summary>Typed text that matches an item gives that item (so int items stay ints), other text stays text.</summary>
        internal override object ParseEditText(string text, object previous)
        {
            int i = items.IndexOf(text);
            return i >= 0 ? items[i] : text;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }

        internal override string GetDisplayText(object value)
        {
            if (value is DateTime && (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(DisplayFormat.FormatString)))
                return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }

        internal override object ParseEditText(string text, object previous)
        {
            DateTime dt;
            if (string.IsNullOrEmpty(text)) return null;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt) ? dt : previous;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        /// <summary>The value as a decimal kept within MinValue..MaxValue (no bounds when both are 0).</summary>
        internal decimal Clamp(decimal value)
        {
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }

        internal override object ParseEditText(string text, object previous)
        {
            decimal d;
            if (string.IsNullOrEmpty(text)) return null;
            if (!decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return previous;
            return Clamp(d);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        object dataSource;
        string displayMember, valueMember;

        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        /// <summary>
        /// NullText starts as null in this stub, so an empty value shows as empty text, unlike
        /// DevExpress, where it starts as "[EditValue is null]".
        /// </summary>
        public string NullText { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }

        /// <summary>The rows of the data source (a list, a DataTable's view, a BindingSource, ...).</summary>
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal static object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        internal object GetKey(object row) { return GetMember(row, valueMember); }

        internal string GetRowText(object row)
        {
            object v = GetMember(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return v == null ? string.Empty : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>Index of the row whose ValueMember equals the key, or -1.</summary>
        internal int IndexOfKey(object key)
        {
            if (key == null || key is DBNull) return -1;
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                object k = GetKey(rows[i]);
                if (Equals(k, key) || (k != null && Convert.ToString(k) == Convert.ToString(key))) return i;
            }
            return -1;
        }

        internal override string GetDisplayText(object value)
        {
            int i = IndexOfKey(value);
            if (i < 0) return value == null || value is DBNull ? (NullText ?? string.Empty) : string.Empty;
            return GetRowText(GetRows()[i]);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupCloseButton { get; set; }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal string GetDisplayText(object sender, object value)
        {
            var e = new CustomDisplayTextEventArgs(value, base.GetDisplayText(value));
            if (CustomDisplayText != null) CustomDisplayText(sender, e);
            return e.DisplayText ?? string.Empty;
        }

        internal override string GetDisplayText(object value) { return GetDisplayText(this, value); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = string.Empty;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }

        internal override string GetDisplayText(object value)
        {
            return ToBool(value) ? Localizer.GetText(StringId.CheckChecked) : Localizer.GetText(StringId.CheckUnchecked);
        }

        internal override object ParseEditText(string text, object previous)
        {
            bool b;
            return bool.TryParse(text, out b) ? b : previous;
        }

        internal static bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            try { return Convert.ToBoolean(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return false; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup() { items.Changed += delegate { OnChanged(); }; }

        public RadioGroupItemCollection Items { get { return items; } }

        internal override string GetDisplayText(object value)
        {
            int i = items.IndexOf(value);
            return i < 0 ? string.Empty : items[i].Description;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100;

        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
    }
}
