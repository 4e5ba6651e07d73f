/*
 * Pairs one table name with its entity rows and a growable list of SQL strings, in a class marked
 * serializable so instances can be serialized.
 */
using System;
using System.Collections.Generic;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Data
{
    /// <summary>
    /// 数据库交换信息
    /// </summary>
    [Serializable()]
    public class DataExImportInfo
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// ORM实体
        /// </summary>
        public BaseEntity[] BaseEntitys { get; set; }

        public DataExImportInfo(string tableName, BaseEntity[] baseObjects)
        {
            TableName = tableName;
            // The caller's array is kept by reference, not copied, and neither argument is checked
            // for null.
            BaseEntitys = baseObjects;
            ExecuteSQLs = new List<String>();
        }

        /// <summary>
        /// 最终执行的SQL
        /// </summary>
        public List<String> ExecuteSQLs { get; set; }
    }
}
