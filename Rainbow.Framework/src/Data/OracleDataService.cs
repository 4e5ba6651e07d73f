/*
 * Turns entity objects into Oracle SQL, runs it, and copies the result rows back onto entities.
 * Columns are described in two places: properties that carry DataServiceDescriptionAttribute, and
 * the entity's Items, which hold table columns that no property maps; each builder walks both.
 * Each builder writes numbered placeholders such as {0} and adds the matching values to a list at
 * the same time. GetCommand then turns those placeholders into :0-style Oracle bind parameters.
 * The tran field is shared by every execution method: while it is set, commands join it and the
 * connection stays open, and otherwise each call closes the connection when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Collections;

using OC = System.Data.OracleClient;
using System.Reflection;
namespace Rainbow.Framework.Data
{
    /// <summary>
    /// Oracle数据服务
    /// </summary>
    public class OracleDataService : DataService
    {
        /// <summary>
        /// 动态事务
        /// </summary>
        private OC.OracleTransaction tran = null;
        /// <summary>
        /// Oracle数据服务
        /// </summary>
        internal OracleDataService()
            : base()
        { }
        /// <summary>创建 SELECT 命令字符串
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildSelectCommand(BaseEntity target, List<object> filterValue)
        {
            // Builds a SELECT limited to the entity's key values. Key filters come from
            // primary-key properties, keyed by property name, and from primary-key items, keyed by
            // field name. All of them go into one collection inside a new group, so GetFilter
            // yields a single parenthesised clause.
            string command = string.Empty;
            try
            {
                BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filters = new BaseEntityFilterCollection();
                filter.Add(filters);

                // A non-blank ViewName is read instead of TableName; for example, a ViewName of "
                // " trims to empty, so TableName is used. ViewName must not be null, because Trim
                // is called on it.
                command = string.Format("SELECT * FROM {0}", (target.ViewName.Trim() == string.Empty ? target.TableName : target.ViewName));

                Type ty = target.GetType();
                foreach (PropertyInfo pi in ty.GetProperties())
                {
                    // Only the first DataServiceDescriptionAttribute is read, and IsTable is not
                    // checked in this builder, so any key property adds a filter.
                    object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                        if (att.Primary)
                        {
                            BaseEntityFilter fi = new BaseEntityFilter(pi.Name, pi.GetValue(target, null), BaseEntityCompareType.Equal, true);
                            filters.Add(fi);
                        }
                    }
                }
                // Items are checked as well, so key columns that only the schema knows about also
                // restrict the select.
                foreach (BaseEntityItem bi in target.Items)
                {
                    DataServiceDescriptionAttribute att = bi.Description;
                    if (att.Primary)
                    {
                        BaseEntityFilter fi = new BaseEntityFilter(bi.Description.FieldName, bi.Value, BaseEntityCompareType.Equal, true);
                        filters.Add(fi);
                    }
                }
                // filterValue is handed to GetFilter, the only step here that can fill it; the
                // caller then passes the list to GetDataTable as the parameter values.
                string filterString = filter.GetFilter(target, filterValue);
                // If the filter text is blank, no WHERE is added and the SELECT returns every row
                // of the table or view.
                if (filterString.Trim() != string.Empty)
                {
                    command = string.Format("{0} WHERE {1}", command, filterString);
                }

            }
            catch
            {
                throw;
            }
            return command;
        }
        /// <summary>创建 SELECT 命令字符串,带过滤条件
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <param name="filter">过滤条件</param>
        /// <param name="sort">排序参数</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildSelectCommand(BaseEntity target, BaseEntityFilterGroup filter, BaseEntitySortCollection sort, List<object> filterValue)
        {
            // Uses the same table-or-view choice as the key-based select, but takes the filter
            // group from the caller and adds an ORDER BY. WHERE is appended before ORDER BY, as
            // SQL requires.
            string command = string.Empty;
            try
            {
                command = string.Format("SELECT * FROM {0}", (target.ViewName.Trim() == string.Empty ? target.TableName : target.ViewName));
                string filterString = filter.GetFilter(target, filterValue);
                if (filterString.Trim() != string.Empty)
                {
                    command = string.Format("{0} WHERE {1}", command, filterString);
                }
                // sort must not be null, because GetSortString enumerates it; an empty collection
                // gives an empty string and no ORDER BY.
                string sortString = this.GetSortString(target, sort);
                if (sortString.Trim() != string.Empty)
                {
                    command = string.Format("{0} ORDER BY {1}", command, sortString);
                }

            }
            catch
            {
                throw;
            }
            return command;
        }
        /// <summary>创建 INSERT 命令字符串
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildInsertCommand(BaseEntity target, List<object> values)
        {
            // Lists every non-increment table column, properties first and then items. Each column
            // is paired with a placeholder whose number is its position in values.
            string command = string.Empty;
            try
            {
                string field = string.Empty;
                string fieldParameter = string.Empty;
                // Placeholder numbers count from 0 and match positions in values when values is
                // empty on entry, as it is when Insert calls this method.
                int parameterIndex = 0;
                Type ty = target.GetType();
                foreach (PropertyInfo pi in ty.GetProperties())
                {
                    object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                        if (att.IsTable)
                        {
                            // Increment columns are left out of the column list; Insert reads
                            // their new value back after the row is written.
                            if (att.Increment == false)
                            {
                                // Each entry carries a leading " , " that the final format strips.
                                // For example, columns A and B give " , A , B" and " , {0} , {1}",
                                // which become INSERT INTO T (A , B) VALUES({0} , {1}) with values
                                // [a, b].
                                field += string.Format(" , {0}", att.FieldName);
                                fieldParameter += string.Format(" , {0}", "{" + parameterIndex.ToString() + "}");
                                values.Add(pi.GetValue(target, null));
                                parameterIndex++;
                            }
                        }
                    }
                }
                foreach (BaseEntityItem bi in target.Items)
                {
                    DataServiceDescriptionAttribute att = bi.Description;
                    if (att.IsTable)
                    {
                        if (att.Increment == false)
                        {
                            field += string.Format(" , {0}", att.FieldName);
                            fieldParameter += string.Format(" , {0}", "{" + parameterIndex.ToString() + "}");
                            values.Add(bi.Value);
                            parameterIndex++;
                        }
                    }
                }
                // When no column can be inserted, the command stays an empty string.
                if (field != string.Empty)
                {
                    command = string.Format("INSERT INTO {0} ({1}) VALUES({2})", target.TableName, field.Substring(" , ".Length), fieldParameter.Substring(" , ".Length));
                }
            }
            catch
            {
                throw;
            }
            return command;
        }
        /// <summary>创建 UPDATE 命令字符串
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildUpdateCommand(BaseEntity target, List<object> values)
        {
            // Splits table columns into two kinds. Key columns become equality filters, and the
            // other non-increment columns become "col = {n}" pairs in SET; properties are walked
            // before items.
            string command = string.Empty;
            try
            {
                BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filters = new BaseEntityFilterCollection();
                filter.Add(filters);

                string field = string.Empty;
                int parameterIndex = 0;

                Type ty = target.GetType();
                foreach (PropertyInfo pi in ty.GetProperties())
                {
                    object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                        if (att.IsTable)
                        {
                            if (att.Primary)
                            {
                                BaseEntityFilter fi = new BaseEntityFilter(pi.Name, pi.GetValue(target, null), BaseEntityCompareType.Equal, true);
                                filters.Add(fi);

                            }
                            else if (att.Increment == false)
                            {
                                // For example, columns A and B give " , A = {0} , B = {1}", which
                                // is trimmed to "A = {0} , B = {1}".
                                field += string.Format(" , {0} = {1}", att.FieldName, "{" + parameterIndex.ToString() + "}");
                                values.Add(pi.GetValue(target, null));
                                parameterIndex++;
                            }
                        }
                    }
                }
                foreach (BaseEntityItem bi in target.Items)
                {
                    DataServiceDescriptionAttribute att = bi.Description;
                    if (att.IsTable)
                    {
                        if (att.Primary)
                        {
                            BaseEntityFilter fi = new BaseEntityFilter(att.FieldName, bi.Value, BaseEntityCompareType.Equal, true);
                            filters.Add(fi);

                        }
                        else if (att.Increment == false)
                        {
                            field += string.Format(" , {0} = {1}", att.FieldName, "{" + parameterIndex.ToString() + "}");
                            values.Add(bi.Value);
                            parameterIndex++;
                        }
                    }
                }
                if (field != string.Empty)
                {
                    command = string.Format("UPDATE {0} SET {1}", target.TableName, field.Substring(" , ".Length));
                }
                // The same values list goes to GetFilter after the SET values were added, so the
                // key values follow them in the list that Update binds.
                string filterString = filter.GetFilter(target,values);
                // WHERE is attached only when both the SET list and the key filter text are
                // non-empty. An entity whose columns are all key or increment columns yields an
                // empty command, and Update skips it.
                if (command != string.Empty && filterString != string.Empty)
                {
                    command = string.Format("{0} WHERE {1}", command, filterString);
                }
            }
            catch
            {
                throw;
            }

            return command;
        }
        /// <summary>
        /// 创建 DELETE 命令字符串
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildDeleteCommand(BaseEntity target, List<object> values)
        {
            // Builds a DELETE keyed on the entity's primary-key table columns, from properties and
            // items alike. When no key filter text results, the command stays empty rather than
            // becoming a bare DELETE.
            string command = string.Empty;
            try
            {
                BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filters = new BaseEntityFilterCollection();
                filter.Add(filters);

                Type ty = target.GetType();
                foreach (PropertyInfo pi in ty.GetProperties())
                {
                    object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                        if (att.IsTable)
                        {
                            if (att.Primary)
                            {
                                BaseEntityFilter fi = new BaseEntityFilter(pi.Name, pi.GetValue(target, null), BaseEntityCompareType.Equal, true);
                                filters.Add(fi);
                            }
                        }
                    }
                }
                foreach (BaseEntityItem bi in target.Items)
                {
                    DataServiceDescriptionAttribute att = bi.Description;
                    if (att.IsTable)
                    {
                        if (att.Primary)
                        {
                            BaseEntityFilter fi = new BaseEntityFilter(att.FieldName, bi.Value, BaseEntityCompareType.Equal, true);
                            filters.Add(fi);
                        }
                    }
                }
                string filterString = filter.GetFilter(target,values);
                if (filterString != string.Empty)
                {
                    command = string.Format("DELETE FROM {0} WHERE {1}", target.TableName, filterString);
                }
            }
            catch
            {
                throw;
            }

            return command;
        }
        /// <summary>创建 DELETE 命令字符串 带过滤条件
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <param name="filter">过滤条件</param>
        /// <returns>返回的命令字符串</returns>
        protected override string BuildDeleteCommand(BaseEntity target, BaseEntityFilterGroup filter, List<object> values)
        {
            // Unlike the key-based overload, an empty filter leaves a bare "DELETE FROM table",
            // which removes every row.
            string command = string.Empty;
            try
            {
                command = string.Format("DELETE FROM {0}", target.TableName);
                string filterString = filter.GetFilter(target,values);
                if (filterString != string.Empty)
                {
                    command = string.Format("{0} WHERE {1}", command, filterString);
                }
            }
            catch
            {
                throw;
            }
            return command;
        }
        /// <summary>获取排序字符串
        /// </summary>
        protected override string GetSortString(BaseEntity target, BaseEntitySortCollection sort)
        {
            // Each entry is prefixed with a comma, and the first comma is cut off at the end. For
            // example, a Default sort on member X and a DESC sort on Y give ",fx ASC,fy DESC" and
            // then "fx ASC,fy DESC", where fx and fy are the names GetFieldName returns.
            string sortString = string.Empty;
            foreach (BaseEntitySort bes in sort)
            {
                string fieldName = DataService.GetFieldName(target, bes.TargetMember);
                switch (bes.SortType)
                {
                    case BaseEntitySortType.ASC:
                        sortString = string.Format("{0},{1} {2}", sortString, fieldName, "ASC");
                        break;
                    case BaseEntitySortType.DESC:
                        sortString = string.Format("{0},{1} {2}", sortString, fieldName, "DESC");
                        break;
                    // Default sorts ascending; a SortType outside these three cases adds nothing.
                    case BaseEntitySortType.Default:
                        goto case BaseEntitySortType.ASC;
                }
            }
            // An empty sort collection leaves the string empty, so nothing is cut.
            if (sortString.Length > 0) sortString = sortString.Substring(1);
            return sortString;
        }
        /// <summary>加载数据
        /// </summary>
        /// <param name="target">目标对象</param>
        internal override bool Select(BaseEntity target)
        {
            // Loads the row that matches the entity's key into the entity itself. Only the first
            // row is used; if no row matches, the entity is left as it was and true is still
            // returned.
            try
            {
                List<object> values = new List<object>();

                string commandText = this.BuildSelectCommand(target, values);
                DataTable dataTable = GetDataTable(commandText, values.ToArray());
                Type ty = target.GetType();
                foreach (DataRow dr in dataTable.Rows)
                {
                    foreach (PropertyInfo pi in ty.GetProperties())
                    {
                        object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                        if (atts != null && atts.Length > 0)
                        {
                            DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                            // Every attributed property needs a column with its field name in the
                            // result; otherwise loading stops with an exception that names the
                            // field and the property.
                            if (dataTable.Columns.Contains(att.FieldName) == false)
                            {
                                throw new Exception(string.Format("列名 '{0}' 描述 '{1}' 属性无效!", att.FieldName, pi.Name));
                            }
                            // String columns lose their trailing spaces, for example "AB  "
                            // becomes "AB". A DBNull cell leaves the property at its current value
                            // instead of writing null.
                            if (dataTable.Columns[att.FieldName].DataType == typeof(string))
                            {
                                if (dr[att.FieldName] != System.DBNull.Value)
                                {
                                    pi.SetValue(target, dr[att.FieldName].ToString().TrimEnd(' '), null);
                                }
                            }
                            else
                            {
                                if (dr[att.FieldName] != System.DBNull.Value)
                                {
                                    pi.SetValue(target, dr[att.FieldName], null);
                                }
                            }
                        }
                    }
                    foreach (BaseEntityItem bi in target.Items)
                    {
                        // Items, unlike properties, receive the raw cell value, DBNull included,
                        // and a missing column makes the DataRow indexer throw.
                        bi.Value = dr[bi.Description.FieldName];
                    }
                    // Stops after the first row; any further rows are ignored.
                    break;

                }
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        internal override bool Select<TBaseEntity>(BaseEntityCollectionBase collection, BaseEntityFilterGroup filter, BaseEntitySortCollection sort)
        {
            try
            {
                // This instance only supplies the table and view names for the SQL; it is not
                // added to the collection.
                TBaseEntity target = new TBaseEntity();
                List<object> values = new List<object>();
                string commandText = this.BuildSelectCommand(target, filter, sort,values);
                DataTable dataTable = GetDataTable(commandText, values.ToArray());

                Type ty = typeof(TBaseEntity);
                foreach (DataRow dr in dataTable.Rows)
                {
                    // Each row gets a fresh entity, which is added to the collection and given a
                    // back-reference to it before its fields are filled.
                    target = new TBaseEntity();
                    collection.Add(target);
                    target.Collection = collection;

                    foreach (PropertyInfo pi in ty.GetProperties())
                    {
                        object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                        if (atts != null && atts.Length > 0)
                        {
                            DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                            if (dataTable.Columns.Contains(att.FieldName) == false)
                            {
                                throw new Exception(string.Format("列名 '{0}' 描述 '{1}' 属性无效!", att.FieldName, pi.Name));
                            }
                            if (dataTable.Columns[att.FieldName].DataType == typeof(string))
                            {
                                if (dr[att.FieldName] != System.DBNull.Value)
                                {
                                    pi.SetValue(target, dr[att.FieldName].ToString().TrimEnd(' '), null);
                                }
                            }
                            else
                            {
                                if (dr[att.FieldName] != System.DBNull.Value)
                                {
                                    pi.SetValue(target, dr[att.FieldName], null);
                                }
                            }
                            
                        }
                    }
                    foreach (BaseEntityItem bi in target.Items)
                    {
                        bi.Value = dr[bi.Description.FieldName];
                    }
                }
                // The collection must really be a BaseEntityCollection<TBaseEntity>, or this cast
                // throws after the entities were already added; the raw DataTable is kept on the
                // collection.
                BaseEntityCollection<TBaseEntity> bec = (BaseEntityCollection<TBaseEntity>)collection;
                bec.DataTableSource = dataTable;
                return true;
            }
            catch
            {
                throw;
            }
        }
        internal override bool Insert(BaseEntity target)
        {
            try
            {
                List<object> values = new List<object>();
                string commandText = this.BuildInsertCommand(target,values);
                ExecuteSQL(commandText, values.ToArray());

                // After the insert, the first property marked Increment gets its value read back
                // as the MAX of its column. For example, if the column's highest value is now 42,
                // the property becomes 42. Only that first such property is handled, and items are
                // not.
                Type ty = target.GetType();
                foreach (PropertyInfo pi in ty.GetProperties())
                {
                    object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                        if (att.Increment)
                        {
                            DataTable dataTable = GetDataTable(string.Format("SELECT MAX({0}) FROM {1}",att.FieldName,target.TableName), new object[] { });
                            if (dataTable.Rows.Count > 0 && dataTable.Rows[0][0]!=System.DBNull.Value)
                            {
                                // Convert.ToInt32 turns the numeric result into an int for the
                                // property; a DBNull maximum, as for an empty table, leaves the
                                // property unchanged.
                                pi.SetValue(target, Convert.ToInt32(dataTable.Rows[0][0]), null);
                            }
                            break;
                        }
                    }
                }

                return true;
            }
            catch
            {
                throw;
            }
        }
        internal override bool Update(BaseEntity target)
        {
            try
            {
                List<object> values = new List<object>();
                string commandText = this.BuildUpdateCommand(target,values);
                // An empty command, which means no column could be updated, is skipped and still
                // reports true.
                if (commandText != string.Empty) ExecuteSQL(commandText, values.ToArray());
                return true;
            }
            catch
            {
                throw;
            }
        }
        internal override bool Delete(BaseEntity target)
        {
            try
            {
                // The builder fills values with the key values, which are then bound in order to
                // the :n parameters.
                List<object> values = new List<object>();
                string commandText = this.BuildDeleteCommand(target,values);
                ExecuteSQL(commandText, values.ToArray());
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>带过滤条件的删除
        /// </summary>
        internal override bool Delete(BaseEntity target, BaseEntityFilterGroup filter)
        {
            try
            {
                List<object> values = new List<object>();
                string commandText = this.BuildDeleteCommand(target, filter,values);
                ExecuteSQL(commandText, values.ToArray());
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>验证对应于目标的记录是否存在
        /// </summary>
        internal override bool Exists(BaseEntity target)
        {
            try
            {
                List<object> values = new List<object>();
                string commandText = this.BuildSelectCommand(target, values);
                DataTable dataTable = GetDataTable(commandText, values.ToArray());
                // Reuses the key-based SELECT and fetches the rows only to count them; one or more
                // rows means true.
                int rowCount = dataTable.Rows.Count;
                if (rowCount == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>执行Sql语句，返回影响的行数
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <returns>影响的行数</returns>
        public override Int32 ExecuteSQL(string sql, params object[] parameterValue)
        {
            OC.OracleConnection conn = null;
            OC.OracleCommand cmd = null;
            try
            {
                // The connection is taken from DataService.Connection and is not opened in this
                // method.
                conn = DataService.Connection as OC.OracleConnection;
                cmd = this.GetCommand(sql, parameterValue);
                cmd.Connection = conn;
                // While a transaction is active, the command joins it and the connection is left
                // open for later calls; otherwise the connection is closed right after execution.
                if (this.tran != null) cmd.Transaction = this.tran;
                Int32 rows = cmd.ExecuteNonQuery();
                if (this.tran == null) conn.Close();
                return rows;
            }
            catch
            {
                // On failure the connection is closed if no transaction holds it.
                // RollbackTransaction then undoes and ends any active transaction and closes its
                // connection, and the exception is rethrown.
                if (this.tran == null && conn != null) conn.Close();
                this.RollbackTransaction();
                throw;
            }
            finally
            {
                // The command is disposed on both the success and the failure path.
                if (cmd != null) cmd.Dispose();
            }
        }
        /// <summary>返回DataTable
        /// </summary>
        public override DataTable GetDataTable(string sql, params object[] parameterValue)
        {
            OC.OracleConnection conn = null;
            OC.OracleCommand cmd = null;
            OC.OracleDataAdapter sda = null;
            try
            {
                conn = DataService.Connection as OC.OracleConnection;
                cmd = this.GetCommand(sql, parameterValue);
                cmd.Connection = conn;
                if (this.tran != null) cmd.Transaction = this.tran;
                sda = new OC.OracleDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill puts the first result set into Tables[0], which is the only table returned.
                sda.Fill(ds);
                DataTable dataTable = ds.Tables[0];
                sda.Dispose();
                cmd.Dispose();
                if (this.tran == null) conn.Close();
                return dataTable;
            }
            catch
            {
                // Failure handling matches ExecuteSQL: the connection is closed when no
                // transaction holds it, any transaction is rolled back, and the exception is
                // rethrown.
                if (this.tran == null && conn != null) conn.Close();
                this.RollbackTransaction();
                throw;
            }
            finally
            {
                if (sda != null) sda.Dispose();
                if (cmd != null) cmd.Dispose();
            }
        }

        /// <summary>获取映象模式的DataTable
        /// </summary>
        public override DataTable GetDataTableSchema(string sql, params object[] parameterValue)
        {
            OC.OracleConnection conn = null;
            OC.OracleCommand cmd = null;
            OC.OracleDataAdapter sda = null;
            try
            {
                conn = DataService.Connection as OC.OracleConnection;
                cmd = this.GetCommand(sql, parameterValue);
                cmd.Connection = conn;
                if (this.tran != null) cmd.Transaction = this.tran;
                sda = new OC.OracleDataAdapter(cmd);
                DataSet ds = new DataSet();
                // FillSchema with SchemaType.Mapped loads the column definitions, including types,
                // the primary key and AutoIncrement, without fetching rows; the Initialize methods
                // read exactly this information.
                sda.FillSchema(ds, SchemaType.Mapped);
                DataTable dataTable = ds.Tables[0];
                if(this.tran==null)conn.Close();
                return dataTable;
            }
            catch
            {
                if (this.tran == null && conn != null) conn.Close();
                this.RollbackTransaction();
                throw;
            }
            finally
            {
                if (sda != null) sda.Dispose();
                if (cmd != null) cmd.Dispose();
            }
        }

        /// <summary>开始一个动态事务
        /// </summary>
        public override bool BeginTransaction()
        {
            bool success = true;
            try
            {
                // A second call while a transaction is active does nothing and returns true, so
                // transactions do not nest.
                if (this.tran == null)
                {
                    OC.OracleConnection conn = DataService.Connection as OC.OracleConnection;
                    this.tran = conn.BeginTransaction();
                }
            }
            catch
            {
                success = false;
                throw;
            }

            return success;
        }

        /// <summary>提交一个动态事务
        /// </summary>
        public override bool CommitTransaction()
        {
            bool success = true;
            OC.OracleConnection conn = null;
            try
            {
                if (this.tran != null)
                {
                    // The connection is captured from the transaction and closed in finally. This
                    // releases the connection that was kept open for the transaction; with no
                    // active transaction, nothing happens and true is returned.
                    conn = this.tran.Connection;
                    this.tran.Commit();
                    this.tran.Dispose();
                    this.tran = null;
                }
            }
            catch
            {
                success = false;
                throw;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return success;
        }

        /// <summary>回滚一个动态事务
        /// </summary>
        public override bool RollbackTransaction()
        {
            bool success = true;
            OC.OracleConnection conn = null;
            try
            {
                // Every execution method calls this on failure, so it must do nothing when no
                // transaction is active, and it does.
                if (this.tran != null)
                {
                    conn = this.tran.Connection;
                    this.tran.Rollback();
                    this.tran.Dispose();
                    this.tran = null;
                }
            }
            catch
            {
                success = false;
                throw;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return success;
        }
        /// <summary>获取一个SQL命令对象
        /// </summary>
        private OC.OracleCommand GetCommand(string sql, params object[] parameterValue)
        {
            OC.OracleCommand cmd = new OC.OracleCommand();
            string cmdText = sql;
            int i = 0;
            // Turns each {name} placeholder into an Oracle bind parameter :name. For example, "A =
            // {0} , B = {1}" becomes "A = :0 , B = :1", with :0 bound to parameterValue[0] and :1
            // to parameterValue[1].
            Regex regex = new Regex("{[^{}]*}");
            foreach (Match m in regex.Matches(sql))
            {
                if (m.Success)
                {
                    string p = m.Value.Replace("{", "");
                    p = string.Format(":{0}", p.Replace("}", ""));
                    // Values are taken in the order each placeholder first appears, not by the
                    // number inside it. Replace rewrites every occurrence of a placeholder at
                    // once, so a repeated placeholder reuses its first value. Fewer values than
                    // distinct placeholders throws IndexOutOfRangeException.
                    if (cmd.Parameters.IndexOf(p) < 0)
                    {
                        object value = parameterValue[i];
                        object parameterValue2 = value;
                        // Images are bound as their encoded bytes, saved in the image's own
                        // format.
                        if (value is System.Drawing.Image)
                        {
                            System.Drawing.Image image = (System.Drawing.Image)value;
                            System.IO.MemoryStream ms = new MemoryStream();
                            image.Save(ms, image.RawFormat);
                            parameterValue2 = ms.ToArray();
                            ms.Close();
                        }
                        if (value is System.IO.Stream)
                        {
                            Stream st = (Stream)value;
                            // Streams are read in full from position 0, looping because Read may
                            // return fewer bytes than requested.
                            st.Position = 0;
                            byte[] bytes = new byte[st.Length];
                            int offset = 0;
                            int read;
                            while (offset < bytes.Length && (read = st.Read(bytes, offset, bytes.Length - offset)) > 0)
                            {
                                offset += read;
                            }
                            parameterValue2 = bytes;
                        }
                        cmd.Parameters.AddWithValue(p, parameterValue2);
                        i++;
                        cmdText = cmdText.Replace(m.Value, p);
                    }
                }
            }
            cmd.CommandText = cmdText;
            return cmd;
        }

        internal override void InitializeBaseEntityItems(BaseEntity baseObject)
        {
            // Items hold the table columns that no attributed property maps. The has collection
            // keeps the property descriptions keyed by field name so that matching columns can be
            // skipped.
            BaseEntityItemCollection has = new BaseEntityItemCollection();
            Type ty = baseObject.GetType();
            foreach (PropertyInfo pi in ty.GetProperties())
            {
                object[] atts = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                if (atts != null && atts.Length > 0)
                {
                    DataServiceDescriptionAttribute att = (DataServiceDescriptionAttribute)atts[0];
                    has.Add(new BaseEntityItem(att));
                }
            }
            baseObject.Items.Clear();
            // The condition 1=2 never holds, so the query returns no rows and only its schema is
            // used.
            string sql = string.Format("SELECT * FROM {0} WHERE 1=2", baseObject.TableName);
            DataTable dataTable = DataService.Current.GetDataTableSchema(sql);
            List<DataColumn> primaryKey = new List<DataColumn>(dataTable.PrimaryKey);
            foreach (DataColumn column in dataTable.Columns)
            {
                // A column gets an item only when no property's field name matches the column name
                // from the schema, so the builders' property loop and item loop do not both cover
                // it.
                if (has[column.ColumnName] == null)
                {
                    DataServiceDescriptionAttribute att = new DataServiceDescriptionAttribute();
                    att.FieldName = column.ColumnName;
                    att.IsTable = true;
                    // The key and increment flags come from the schema's PrimaryKey and
                    // AutoIncrement information.
                    att.Primary = primaryKey.Contains(column);
                    att.Increment = column.AutoIncrement;
                    baseObject.Items.Add(new BaseEntityItem(att));
                }
            }
        }

        internal override void InitializeBaseEntityAllItems(BaseEntity baseObject)
        {
            // Unlike InitializeBaseEntityItems, every column of the table becomes an entry in
            // AllItems, whether or not a property maps it; existing entries are cleared first.
            baseObject.AllItems.Clear();
            string sql = string.Format("SELECT * FROM {0} WHERE 1=2", baseObject.TableName);
            DataTable dataTable = DataService.Current.GetDataTableSchema(sql);
            List<DataColumn> primaryKey = new List<DataColumn>(dataTable.PrimaryKey);
            foreach (DataColumn column in dataTable.Columns)
            {
                DataServiceDescriptionAttribute att = new DataServiceDescriptionAttribute();
                att.FieldName = column.ColumnName;
                att.IsTable = true;
                att.Primary = primaryKey.Contains(column);
                att.Increment = column.AutoIncrement;
                baseObject.AllItems.Add(new BaseEntityItem(att));
            }
        }
    }
}
