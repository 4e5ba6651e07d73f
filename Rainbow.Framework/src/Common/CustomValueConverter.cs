/*
 * Fills a format string by replacing each {name} placeholder with a value computed by the custom
 * value whose key is name. For each placeholder, the object passed to GetValue is taken from
 * vobjects at that item's position in the collection, so fill objects are matched by list order,
 * not by placeholder order.
 */
using System;

using System.Text.RegularExpressions;

using Rainbow.Framework.Collections;

namespace Rainbow.Framework.Common
{
    /// <summary>
    /// 定制值转换器
    /// </summary>
    public static class CustomValueConverter
    {
        /// <summary>
        /// 按指定的定制值格式字符串获取值
        /// </summary>
        /// <param name="format">格式字符串</param>
        /// <param name="values">定制值集合</param>
        /// <param name="vobjects">定制值填充物</param>
        /// <returns>填充后的格式字符串</returns>
        public static string GetString(string format, KeyValueCollection<ICustomValue> values, params object[] vobjects)
        {
            string rs = format;

            // Matches one brace pair with no braces inside; in "a{x}b{{y}}" it finds "{x}" and
            // "{y}".
            Regex regex = new Regex(@"{[^{}]*}");

            foreach (Match m in regex.Matches(format))
            {
                if (m.Success)
                {
                    // Strips the two braces, so "{x}" gives the key "x".
                    string key = m.Value.Substring(1, m.Value.Length - 2);
                    ICustomValue customValue = values[key];
                    if (customValue == null) throw new Exception(string.Format("参数 {0} 未定义或未设置。", key));

                    int index = values.IndexOf(customValue);

                    object vobject = null;

                    // When fewer fill objects are given than the item's position, GetValue
                    // receives null.
                    if (vobjects.Length > index)
                    {
                        vobject = vobjects[index];
                    }

                    // Replace swaps every occurrence of the placeholder text at once, so a
                    // repeated placeholder is evaluated again and changes nothing more.
                    rs = rs.Replace(m.Value, string.Format("{0}", customValue.GetValue(vobject)));
                }
            }

            return rs;
        }
    }
}
