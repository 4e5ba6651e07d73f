// Stand-in for DevExpress: display/edit format of a value.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        /// <summary>Text of a value under this format ("c2", "{0:n2}", "yyyy-MM-dd", …); plain ToString() otherwise.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            string fmt = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(fmt)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            object v = value;
            try
            {
                if (FormatType == FormatType.Numeric && v is string) v = double.Parse((string)v, CultureInfo.CurrentCulture);
                else if (FormatType == FormatType.DateTime && v is string) v = DateTime.Parse((string)v, CultureInfo.CurrentCulture);
                if (fmt.Contains("{")) return string.Format(CultureInfo.CurrentCulture, fmt, v);
                IFormattable f = v as IFormattable;
                return f != null ? f.ToString(fmt, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
