/*
 * Marks an entity property as mapped to a database column; DataService reads FieldName to copy row
 * values into the property and to turn property names into column names. Primary, Increment and
 * IsTable are plain flags with no logic in this class.
 */
using System;

namespace Rainbow.Framework.Data
{
    /// <summary>
    /// 数据服务描述属性
    /// </summary>
    [Serializable]
    public class DataServiceDescriptionAttribute : Attribute
    {
        private string fieldName = string.Empty;

        private bool increment = false;

        private bool primary = false;

        /// <summary>
        /// Defaults to true, so a property counts as a table column unless set otherwise.
        /// </summary>
        private bool isTable = true;

        /// <summary>
        /// 构造
        /// </summary>
        public DataServiceDescriptionAttribute()
        {

        }

        /// <summary>
        /// Sets FieldName at construction; the parameterless form leaves it empty.
        /// </summary>
        public DataServiceDescriptionAttribute(string fieldName)
        {
            this.fieldName = fieldName;
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// 是否主键
        /// </summary>
        public bool Primary
        {
            get { return primary; }
            set { primary = value; }
        }

        /// <summary>
        /// 是否自增列
        /// </summary>
        public bool Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        /// <summary>
        /// 是否数据表列
        /// </summary>
        public bool IsTable
        {
            get { return isTable; }
            set { isTable = value; }
        }
    }
}
