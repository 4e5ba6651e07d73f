/*
 * Turns entity objects into SQL Server statements and runs them through SqlClient. Column mappings
 * come from DataServiceDescriptionAttribute on properties and from Items built from the table
 * schema. Each Build method emits SQL with numbered brace placeholders such as {0} while filling a
 * values list, and GetCommand rewrites each placeholder as an @-named parameter bound to the
 * matching entry. Select, Insert, Update, Delete and Exists each pair a Build call with ExecuteSQL
 * or GetDataTable. The tran field is the state they share: while a transaction from
 * BeginTransaction is open, every command joins it and connections stay open until
 * CommitTransaction or RollbackTransaction, and any failed command rolls it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Data
{
	/// <summary>
	/// 類別:資料服務-SqlDataService。
	/// </summary>
	public class SqlDataService : DataService
	{
		/// <summary>
		/// Open transaction shared by every command this instance runs. While it is non-null,
		/// ExecuteSQL, GetDataTable and GetDataTableSchema attach it and leave the connection open.
		/// Only CommitTransaction or RollbackTransaction clears it.
		/// </summary>
		private SqlTransaction tran = null;
		/// <summary>
		/// Result buckets for the threaded collection Select, keyed by each chunk's first row index
		/// so the sorted keys give back row order. It is created at the start of that call and set
		/// back to null at the end.
		/// </summary>
		private SortedDictionary<int, object> _threadList = null;

		#region 建構/解構方法
		/// <summary>
		/// 建構子
		/// </summary>
		internal SqlDataService()
		{
		}
		#endregion // 建構/解構方法

		#region 公用方法
		#region BuildSelectCommand
		/// <summary>
		/// 依欄位及傳入之param執行Select
		/// </summary>
		/// <param name="target"></param>
		/// <param name="filterValue"></param>
		/// <returns></returns>
		protected override string BuildSelectCommand(BaseEntity target, List<object> filterValue)
		{
			// Builds a SELECT that matches the target by its primary key values: one filter
			// collection in a new group gets an equality filter per key, taken from attributed
			// properties and from Items. GetFilter renders it with filterValue, which Select and
			// Exists then pass to GetDataTable as parameter values. Reads the view when ViewName
			// is not blank, otherwise the table.
			string sql = string.Empty;
			try
			{
				BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filterCollection = new BaseEntityFilterCollection();
                filter.Add(filterCollection);

                sql = string.Format("SELECT * FROM {0}"
                    , (target.ViewName.Trim() == string.Empty ? target.TableName : target.ViewName));

                // Properties
                Type objType = target.GetType();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        // Only Primary is checked here, not IsTable, so any key-marked property
                        // joins the filter.
                        if (dsda.Primary)
                        {
                            // Property keys use the property name as the filter member, while
                            // Items below use the column name from their description.
                            BaseEntityFilter newFilter = new BaseEntityFilter(pi.Name
                                , pi.GetValue(target, null)
                                , BaseEntityCompareType.Equal, true);
                            filterCollection.Add(newFilter);
                        }
                    }
                }


                // AllItems
                foreach (BaseEntityItem bei in target.Items)
                {
                    DataServiceDescriptionAttribute dsda = bei.Description;
                    if (dsda.Primary)
                    {
                        BaseEntityFilter newFilter = new BaseEntityFilter(bei.Description.FieldName
                            , bei.Value
                            , BaseEntityCompareType.Equal, true);
                        filterCollection.Add(newFilter);
                    }
                }

                string filterSQL = filter.GetFilter(target, filterValue);
                // When GetFilter returns blank text no WHERE clause is added, so the query returns
                // every row of the table or view.
                if (filterSQL.Trim() != string.Empty)
                {
                    sql = string.Format("{0} WHERE {1}"
                        , sql
                        , filterSQL);
                }
			}
			catch
			{
				throw;
			}

            return sql;
		}

		/// <summary>
		/// 依欄位及Filter/Sort執行Select
		/// </summary>
		/// <param name="target"></param>
		/// <param name="filter"></param>
		/// <param name="sort"></param>
		/// <param name="filterValue"></param>
		/// <returns></returns>
		protected override string BuildSelectCommand(BaseEntity target, BaseEntityFilterGroup filter, BaseEntitySortCollection sort, List<object> filterValue)
		{
			// Builds a SELECT from a caller-given filter group and sort list, adding WHERE and
			// ORDER BY only when their text is non-blank. For example, a blank filter with an
			// ascending sort on Name yields "SELECT * FROM T ORDER BY Name ASC", using the field
			// name GetFieldName returns.
			string sql = string.Empty;
			try
			{
                sql = string.Format("SELECT * FROM {0}"
                    , (target.ViewName.Trim() == string.Empty ? target.TableName : target.ViewName));
                string filterSQL = filter.GetFilter(target, filterValue);

                if (filterSQL.Trim() != string.Empty)
				{
					sql = string.Format("{0} WHERE {1}"
						, sql
						, filterSQL);
				}

				string sortSQL = GetSortString(target, sort);
				if (sortSQL.Trim() != string.Empty)
				{
					sql = string.Format("{0} ORDER BY {1}"
						, sql
						, sortSQL);
				}
			}
			catch
			{
				throw;
			}
			return sql;
		}
		#endregion // BuildSelectCommand

		#region BuildInsertCommand
		/// <summary>
		/// 依目標物件建構新增指令
		/// </summary>
		/// <param name="target"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		protected override string BuildInsertCommand(BaseEntity target, List<object> values)
		{
			// Builds an INSERT listing every IsTable column not marked Increment. Each column adds
			// " , name" and " , {n}" and appends its value to values at index n, numbering
			// properties first and Items after; the leading " , " is cut at the end. Example: Name
			// and Age with Id as increment give "INSERT INTO T (Name , Age) VALUES({0} , {1})" and
			// values [name, age].
			string sql = string.Empty;
			try
			{
                string fieldNames = string.Empty;
                string fieldValues = string.Empty;
                int vIndex = 0;

                // Properties
                Type objType = target.GetType();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        if (dsda.IsTable)
                        {
                            // Increment columns are left out so the database assigns them; Insert
                            // reads the value back afterwards.
                            if (!dsda.Increment)
                            {
                                fieldNames += string.Format(" , {0}", dsda.FieldName);
                                fieldValues += string.Format(" , {0}", "{" + vIndex.ToString() + "}");
                                values.Add(pi.GetValue(target, null));

                                vIndex++;
                            }
                        }
                    }
                }

                // AllItems
                foreach (BaseEntityItem bei in target.Items)
                {
                    DataServiceDescriptionAttribute dsda = bei.Description;
                    if (dsda.IsTable)
                    {
                        if (!dsda.Increment)
                        {
                            fieldNames += string.Format(" , {0}", dsda.FieldName);
                            fieldValues += string.Format(" , {0}", "{" + vIndex.ToString() + "}");
                            values.Add(bei.Value);

                            vIndex++;
                        }
                    }
                }

                // With no insertable column, sql stays empty.
                if (fieldNames != string.Empty)
                {
                    sql = string.Format("INSERT INTO {0} ({1}) VALUES({2})"
                            , target.TableName
                            , fieldNames.Substring(" , ".Length)
                            , fieldValues.Substring(" , ".Length));
                }
			}
			catch
			{
				throw;
			}

			return sql;
		}
		#endregion // BuildInsertCommand

		#region BuildUpdateCommand
		/// <summary>
		/// 依目標物件建構更新指令
		/// </summary>
		/// <param name="target"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		protected override string BuildUpdateCommand(BaseEntity target, List<object> values)
		{
			// Builds an UPDATE: key columns become equality filters for the WHERE clause, and
			// every other non-increment IsTable column becomes " , col = {n}" in SET, with its
			// value appended to values at index n. Example: key Id and columns Name and Age give
			// "UPDATE T SET Name = {0} , Age = {1}" with values [name, age] before the filter is
			// rendered.
			string sql = string.Empty;
			try
			{
                BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filterCollection = new BaseEntityFilterCollection();
                filter.Add(filterCollection);

                string fieldValues = string.Empty;
                int vIndex = 0;

                // Properties
                Type objType = target.GetType();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        if (dsda.IsTable)
                        {
                            if (dsda.Primary)
                            {
                                BaseEntityFilter newFilter = new BaseEntityFilter(pi.Name
                                    , pi.GetValue(target, null)
                                    , BaseEntityCompareType.Equal, true);
                                filterCollection.Add(newFilter);
                            }
                            else if (!dsda.Increment)
                            {
                                fieldValues += string.Format(" , {0} = {1}", dsda.FieldName, "{" + vIndex.ToString() + "}");
                                values.Add(pi.GetValue(target, null));
                                vIndex++;
                            }
                        }
                    }
                }


                // AllItems
                foreach (BaseEntityItem bei in target.Items)
                {
                    DataServiceDescriptionAttribute dsda = bei.Description;
                    if (dsda.IsTable)
                    {
                        if (dsda.Primary)
                        {
                            BaseEntityFilter newFilter = new BaseEntityFilter(dsda.FieldName
                                , bei.Value
                                , BaseEntityCompareType.Equal, true);
                            filterCollection.Add(newFilter);
                        }
                        else if (!dsda.Increment)
                        {
                            fieldValues += string.Format(" , {0} = {1}", dsda.FieldName, "{" + vIndex.ToString() + "}");
                            values.Add(bei.Value);

                            vIndex++;
                        }
                    }
                }

                // With no SET column the result stays empty and the WHERE step below is skipped
                // too, so Update runs nothing.
                if (fieldValues != string.Empty)
                {
                    sql = string.Format("UPDATE {0} SET {1}"
                        , target.TableName
                        , fieldValues.Substring(" , ".Length));
                }

                // The filter gets the same values list, which already holds the SET values in
                // placeholder order.
                string filterSQL = filter.GetFilter(target, values);
                if (sql != string.Empty && filterSQL != string.Empty)
                {
                    sql = string.Format("{0} WHERE {1}"
                        , sql
                        , filterSQL);
                }
			}
			catch
			{
				throw;
			}

			return sql;
		}
		#endregion // BuildUpdateCommand

		#region BuildDeleteCommand
		/// <summary>
		/// 依目標物件建構刪除指令
		/// </summary>
		/// <param name="target"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		protected override string BuildDeleteCommand(BaseEntity target, List<object> values)
		{
			// Builds a DELETE limited to the target's key columns, taken from IsTable properties
			// and Items marked Primary. When the rendered filter text is empty, sql stays empty.
			string sql = string.Empty;
			try
			{
                BaseEntityFilterGroup filter = new BaseEntityFilterGroup();
                BaseEntityFilterCollection filterCollection = new BaseEntityFilterCollection();
                filter.Add(filterCollection);

                // Properties
                Type objType = target.GetType();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        if (dsda.IsTable)
                        {
                            if (dsda.Primary)
                            {
                                BaseEntityFilter newFilter = new BaseEntityFilter(pi.Name
                                    , pi.GetValue(target, null)
                                    , BaseEntityCompareType.Equal, true);
                                filterCollection.Add(newFilter);
                            }
                        }
                    }
                }

                // AllItems
                foreach (BaseEntityItem bei in target.Items)
                {
                    DataServiceDescriptionAttribute dsda = bei.Description;
                    if (dsda.IsTable)
                    {
                        if (dsda.Primary)
                        {
                            BaseEntityFilter newFilter = new BaseEntityFilter(dsda.FieldName
                                , bei.Value
                                , BaseEntityCompareType.Equal, true);
                            filterCollection.Add(newFilter);
                        }
                    }
                }

                string filterSQL = filter.GetFilter(target, values);
                if (filterSQL != string.Empty)
				{
                    sql = string.Format("DELETE FROM {0} WHERE {1}"
                        , target.TableName
                        , filterSQL);
				}
			}
			catch
			{
				throw;
			}

			return sql;
		}

		/// <summary>
		/// DataService - 依目標物件建構刪除指令
		/// </summary>
		/// <param name="target"></param>
		/// <param name="filter"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		protected override string BuildDeleteCommand(BaseEntity target, BaseEntityFilterGroup filter, List<object> values)
		{
            // Deletes the rows that match a caller-given filter group. An empty filter text leaves
            // no WHERE clause, so the statement removes every row in the table.
            string sql = string.Empty;
			try
			{
                sql = string.Format("DELETE FROM {0}"
                    , target.TableName);
                string filterSQL = filter.GetFilter(target, values);

                if (filterSQL != string.Empty)
                {
                    sql = string.Format("{0} WHERE {1}"
                        , sql
                        , filterSQL);
                }
			}
			catch
			{
				throw;
			}
			return sql;
		}
		#endregion // BuildDeleteCommand

		#region Sort
		/// <summary>
		/// DataService - 取得排序表示式字串
		/// </summary>
		/// <param name="target"></param>
		/// <param name="sort"></param>
		/// <returns></returns>
		protected override string GetSortString(BaseEntity target, BaseEntitySortCollection sort)
		{
            // ASC
            // DESC

			string returnValue = string.Empty;
			// Each sort entry appends ",field DIR", so the text starts with a comma that is cut
			// after the loop. For example, Name ASC then Date DESC builds ",Name ASC,Date DESC"
			// and returns "Name ASC,Date DESC". Sort types not listed in the switch add nothing.
			foreach (BaseEntitySort bes in sort)
			{
				string fieldName = DataService.GetFieldName(target, bes.TargetMember);
				switch (bes.SortType)
				{
					case BaseEntitySortType.ASC:
                        returnValue = string.Format("{0},{1} {2}", returnValue, fieldName, "ASC");
						break;
					case BaseEntitySortType.DESC:
                        returnValue = string.Format("{0},{1} {2}", returnValue, fieldName, "DESC");
						break;
					// Default sorts the same as ASC.
					case BaseEntitySortType.Default:
                        goto case BaseEntitySortType.ASC;
				}
			}
            // An empty sort collection returns an empty string, which BuildSelectCommand treats as
            // no ORDER BY.
            if (returnValue.Length > 0)
                returnValue = returnValue.Substring(1);
			return returnValue;
		}
		#endregion // Sort

		#region 資料服務

		#region Select
		/// <summary>
		/// 取出單筆資料
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		internal override bool Select(BaseEntity target)
		{
			// Loads one row into target through the key-based SELECT. Only the first row is
			// copied. The method returns true whether or not a row was found; with no row, target
			// keeps its current values.
			try
			{
				List<object> param = new List<object>();
                string sql = BuildSelectCommand(target, param);
				DataTable dataTable = GetDataTable(sql, param.ToArray());

                Type objType = target.GetType();

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    PropertyInfo[] objProperties = objType.GetProperties();
                    foreach (PropertyInfo pi in objProperties)
                    {
                        object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                        if (attr != null && attr.Length > 0)
                        {
                            DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                            // Every attributed property needs a result column with the same
                            // FieldName, since a missing column makes this lookup null and throws.
                            // String values lose trailing spaces, so a padded "AB   " becomes
                            // "AB".
                            if (dataTable.Columns[dsda.FieldName].DataType == typeof(System.String))
                            {
                                // DBNull leaves the property untouched rather than assigning null.
                                if (dataRow[dsda.FieldName] != DBNull.Value) 
                                {
                                    pi.SetValue(target, dataRow[dsda.FieldName].ToString().TrimEnd(' '), null);
                                }
                            }
                            else
                            {
                                if (dataRow[dsda.FieldName] != DBNull.Value)
                                {
                                    pi.SetValue(target, dataRow[dsda.FieldName], null);
                                }
                            }
                        }
                    }

                    // AllItems
                    foreach (BaseEntityItem bei in target.Items)
                    {
                        // Items take the raw value, so a NULL column stores DBNull.Value in the
                        // item.
                        bei.Value = dataRow[bei.Description.FieldName];
                    }

                    // Stops after the first row.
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
        /// DataService - 取出集合資料
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="filter"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        internal override bool Select<TBaseEntity>(BaseEntityCollectionBase collection, BaseEntityFilterGroup filter, BaseEntitySortCollection sort)
        {
            try
            {
                // The new instance only supplies table, view and field names for the SELECT. All
                // matching rows are then loaded and mapped in parallel.
                TBaseEntity instance = new TBaseEntity();
                List<object> filterValue = new List<object>();
                string sql = BuildSelectCommand(instance, filter, sort, filterValue);

                DataTable dataTable = GetDataTable(sql, filterValue.ToArray());
                IBaseEntityPropertyPutter<TBaseEntity> putter = BaseEntityPropertyPutter<TBaseEntity>.Create();

                _threadList = new SortedDictionary<int, object>();
                List<Thread> threadList = new List<Thread>();
                // Rows are split into chunks of 100, each mapped on its own thread. Example with
                // 250 rows: index 0, 100 and 200 give er 100, 100 and 50, so the chunks cover rows
                // 0..99, 100..199 and 200..249.
                int each = 100;

                for (int index = 0; index < dataTable.Rows.Count; index += each)
                {
                    // sr and er are declared inside the loop so each delegate captures its own
                    // pair. Capturing index directly would share the one loop variable, which
                    // keeps changing before the threads run.
                    int sr = index;
                    int er = 0;

                    if (index + each < dataTable.Rows.Count)
                    {
                        er = each;
                    }
                    else
                    {
                        er = dataTable.Rows.Count - index;
                    }

                    ThreadStart tsc = delegate ()
                    {
                        Select<TBaseEntity>(collection, dataTable, sr, sr + er - 1, putter);
                    };

                    Thread threadc = new Thread(tsc);

                    threadc.Start();
                    threadList.Add(threadc);
                }

                // All threads must finish before the buckets are read, because each thread adds
                // its list only at the end of its work.
                foreach (Thread thread in threadList)
                {
                    thread.Join();
                }

                // SortedDictionary enumerates keys in ascending order, so entities reach
                // collection in the same order as the table rows.
                foreach (List<TBaseEntity> mList in _threadList.Values)
                {
                    foreach (TBaseEntity baseEntity in mList)
                    {
                        collection.Add(baseEntity);
                    }
                }

                foreach (Thread thread in threadList)
                {
                    thread.Abort();
                }

                // Reset so the field is null again between calls.
                _threadList = null;

                #region - 設定BaseEntityCollection之Filter/DataTable
                // collection must be a BaseEntityCollection<TBaseEntity>, or this cast throws. The
                // raw DataTable is kept on it as DataTableSource.
                BaseEntityCollection<TBaseEntity> destCollection = (BaseEntityCollection<TBaseEntity>)collection;
                destCollection.DataTableSource = dataTable;
                	#endregion - 設定BaseEntityCollection之Filter/DataTable
                
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps rows sr through er inclusive into new entities. For each one it sets Collection,
        /// copies properties through putter and fills Items by column name, then files the list
        /// under key sr.
        /// </summary>
        private void Select<TBaseEntity>(BaseEntityCollectionBase collection, DataTable dataTable, int sr, int er, IBaseEntityPropertyPutter<TBaseEntity> putter)
            where TBaseEntity : BaseEntity, new()
        {
            List<TBaseEntity> list = new List<TBaseEntity>();
            for (int i = sr; i <= er; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                TBaseEntity newInstance = new TBaseEntity();
                list.Add(newInstance);

                newInstance.Collection = collection;
                putter.PutBaseEntityProperties(newInstance, dataRow);

                foreach (BaseEntityItem item in newInstance.Items)
                {
                    item.Value = dataRow[item.Description.FieldName];
                }
            }

            // Every worker thread writes this shared dictionary, and SortedDictionary does not
            // guard itself against concurrent writes, so additions are serialized under its lock.
            lock (_threadList)
            {
                // Keys are distinct chunk starts, so this check only guards against a repeated
                // start.
                if (!_threadList.ContainsKey(sr))
                {
                    _threadList.Add(sr, list);
                }
            }
        }
        #endregion // Select

        #region Insert
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        internal override bool Insert(BaseEntity target)
        {
            try
            {
				// Runs the INSERT, then reads back the value of the first increment-marked
				// property.
				List<object> param = new List<object>();
                string sql = BuildInsertCommand(target, param);

				{
					ExecuteSQL(sql, param.ToArray());
				}

                // ※識別欄位
                
                Type objType = target.GetType();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        // Only properties are checked, not Items, and the loop stops at the first
                        // increment property. The value is the column's MAX after the insert,
                        // converted to Int32; a NULL result leaves the property unchanged.
                        if (dsda.Increment)
                        {
                            DataTable dataTable = GetDataTable(
                                string.Format("SELECT MAX({0}) FROM {1}", dsda.FieldName, target.TableName)
                                , new object[0]);
                            if (dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
                            {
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
        #endregion // Insert

        #region Update
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        internal override bool Update(BaseEntity target)
        {
            try
            {
				// An empty statement from BuildUpdateCommand means nothing to change, so no
				// command is run.
				List<object> param = new List<object>();
                string sql = BuildUpdateCommand(target, param);

				if (sql != string.Empty)
				{
					ExecuteSQL(sql, param.ToArray());
				}

				return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion // Update

        #region Delete
        /// <summary>
        /// 刪除
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        internal override bool Delete(BaseEntity target)
        {
			try
			{
				// Deletes the row identified by target's key columns, using the statement from
				// BuildDeleteCommand.
				List<object> param = new List<object>();
                string sql = BuildDeleteCommand(target, param);

				{
					ExecuteSQL(sql, param.ToArray());
				}

				return true;
            }
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// DataService - 刪除
        /// </summary>
        /// <param name="target"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        internal override bool Delete(BaseEntity target, BaseEntityFilterGroup filter)
        {
			try
			{
				List<object> param = new List<object>();
                // Uses the caller's filter, so an empty filter gives a DELETE with no WHERE
                // clause.
                string sql = BuildDeleteCommand(target, filter, param);

				{
					ExecuteSQL(sql, param.ToArray());
				}

				return true;
            }
			catch
			{
				throw;
			}
        }

        #endregion // Delete

        #region Exists
        /// <summary>
        /// DataService - 是否存在
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        internal override bool Exists(BaseEntity target)
        {
			try
			{
				// Runs the key-based SELECT and reports whether any row came back; all matching
				// rows are fetched only to count them.
				List<object> param = new List<object>();
                string sql = BuildSelectCommand(target, param);

				DataTable dataTable = GetDataTable(sql, param.ToArray());
				int count = dataTable.Rows.Count;

				return (count == 0) ? false : true;
            }
			catch
			{
				throw;
			}
        }
        #endregion // Exists

		#region ExecuteSQL
		/// <summary>
		/// 依傳入的SQL指令執行(新增/刪除/變更資料庫)
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameterValue"></param>
		/// <returns></returns>
		public override int ExecuteSQL(string sql, params object[] parameterValue)
		{
			// Runs a non-query and returns the affected row count from ExecuteNonQuery. Outside a
			// transaction the connection is closed and disposed after use; inside one it stays
			// open for the next command.
			SqlConnection conn = null;
			try
			{
				conn = (SqlConnection)DataService.Connection;
				SqlCommand command = GetCommand(sql, parameterValue);
                
                command.Connection = conn;
                // While tran is set, the connection from DataService.Connection has to be the one
                // tran was begun on, because SqlClient rejects a transaction that belongs to
                // another connection.
                if (tran != null)
                    command.Transaction = tran;

				int returnValue = command.ExecuteNonQuery();

                if (tran == null)
                {
                    conn.Close();
                    conn.Dispose();
                }

				return returnValue;
			}
			catch
			{
                // On failure the connection is closed when no transaction holds it, and any open
                // transaction is rolled back before the exception is rethrown, so one failed
                // command ends the whole transaction.
                if (tran == null && conn != null) conn.Close();
                RollbackTransaction();
				throw;
			}
		}
		#endregion // ExecuteSQL

		#region GetDataTable
		/// <summary>
		/// 依傳入的SQL指令執行並回傳DataTable
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameterValue"></param>
		/// <returns></returns>
		public override DataTable GetDataTable(string sql, params object[] parameterValue)
		{
			// Fills a DataSet and returns its first table; a statement that yields no result set
			// leaves Tables empty, and the index throws. Connection and transaction handling
			// follow the same rules as ExecuteSQL.
			SqlConnection cn = null;
			try
			{
				DataTable returnValue = null;
				cn = (SqlConnection)DataService.Connection;
				SqlCommand command = GetCommand(sql, parameterValue);

                command.Connection = cn;
                if (tran != null)
                    command.Transaction = tran;

                using (command)
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(command);

                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    returnValue = ds.Tables[0];

                    adapter.Dispose();
                    command.Dispose();
                }

                if (tran == null)
                {
                    cn.Close();
                    cn.Dispose();
                }
				return returnValue;
			}
			catch
			{
                if (tran == null && cn != null) cn.Close();
                RollbackTransaction();
				throw;
			}
		}
		#endregion // GetDataTable

        #region GetDataTableSchema
        /// <summary>
        /// 依傳入的SQL指令執行並回傳DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameterValue"></param>
        /// <returns></returns>
        public override DataTable GetDataTableSchema(string sql, params object[] parameterValue)
        {
            // Works like GetDataTable, but FillSchema with SchemaType.Mapped then adds key and
            // AutoIncrement metadata to the filled table. The item initializers read that metadata
            // as PrimaryKey and AutoIncrement.
            SqlConnection conn = null;
            try
            {
                conn = (SqlConnection)DataService.Connection;

                SqlCommand command = GetCommand(sql, parameterValue);
                command.Connection = conn;
                if (tran != null)
                    command.Transaction = tran;
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataSet dataSet = new DataSet();

                adapter.Fill(dataSet);

                DataTable table = dataSet.Tables[0];
                adapter.FillSchema(table, SchemaType.Mapped);

                if (tran == null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                return table;
            }
            catch
            {
                if (tran == null && conn != null) conn.Close();
                RollbackTransaction();
                throw;
            }
        }
        #endregion // GetDataTableSchema

        #region Transaction
        /// <summary>
        /// DataService - 啟始交易
        /// </summary>
        /// <returns></returns>
		public override bool BeginTransaction()
        {
            // Begins a transaction on the connection from DataService.Connection only when none is
            // open, so repeated calls reuse the first transaction instead of nesting.
            bool returnValue = true;

			try
			{
                if (tran == null)
                {
                    SqlConnection objConnection = (SqlConnection)DataService.Connection;
                    tran = objConnection.BeginTransaction();
                }
			}
			catch
			{
				returnValue = false;
				throw;
			}

            return returnValue;
        }

        /// <summary>
        /// DataService - 確認交易
        /// </summary>
        /// <returns></returns>
        public override bool CommitTransaction()
        {
            // Commits, disposes and clears tran, then closes the connection it ran on. With no
            // open transaction it does nothing and returns true.
            bool returnValue = true;
            SqlConnection objConnection = null;
            
			try
			{
                if (tran != null)
                {
                    objConnection = tran.Connection;
                    tran.Commit();
                    tran.Dispose();
                    tran = null;
                    if (objConnection != null)
                        objConnection.Close();
                }
			}
			catch
			{
                returnValue = false;
				throw;
			}
			finally
			{
			}

            return returnValue;
        }

        /// <summary>
        /// DataService - 撤回交易
        /// </summary>
        /// <returns></returns>
        public override bool RollbackTransaction()
        {
            // Undoes the open transaction and releases it and its connection the same way commit
            // does. The data methods call it on every failure; it does nothing when no transaction
            // is open.
            bool returnValue = true;
            SqlConnection objConnection = null;

			try
			{
                if (tran != null)
                {
                    objConnection = tran.Connection;
                    tran.Rollback();
                    tran.Dispose();
                    tran = null;
                    if (objConnection != null)
                        objConnection.Close();
                }
			}
			catch
			{
				returnValue = false;
				throw;
			}
			finally
			{
			}
            return returnValue;
        }
        #endregion // Transaction

        #region GetCommand
		/// <summary>
		/// 取得資料命令
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameterValue"></param>
		/// <returns></returns>
		private SqlCommand GetCommand(string sql, params object[] parameterValue)
		{
            // Turns brace placeholders into SqlClient parameters. Any brace-enclosed text counts
            // as a placeholder, and each distinct one takes the next value from parameterValue in
            // order of first appearance, not by the number inside it. Example: "a = {0} , b = {1}"
            // with values [x, y] gives "a = @0 , b = @1" with @0 = x and @1 = y.
            SqlCommand returnValue = new SqlCommand();
            string cmdSQL = sql;

            int i = 0;
            Regex _regex;
            _regex = new Regex("{[^{}]*}");
            MatchCollection matches;
            matches = _regex.Matches(sql);
            foreach (Match match in matches)
            {
                if (match.Success)
                {
                    string parName = match.Value.Replace("{", "");
                    parName = string.Format("@{0}", parName.Replace("}", ""));
                    // Replace below rewrites every occurrence of a placeholder at once, so a
                    // repeated placeholder is already a parameter and takes no further value.
                    // parameterValue must hold at least as many values as there are distinct
                    // placeholders, or the index throws.
                    if (returnValue.Parameters.IndexOf(parName) < 0)
                    {
                        object objValue = parameterValue[i];
                        object objOut = objValue;
                        // Images are saved in their own RawFormat to a byte array, and a Stream is
                        // read into a buffer sized to its Length, so both are bound as binary
                        // values.
                        if (objValue is System.Drawing.Image)
                        {
                            System.Drawing.Image img = (System.Drawing.Image)objValue;
                            System.IO.MemoryStream objMS = new System.IO.MemoryStream();
                            img.Save(objMS, img.RawFormat);

                            objOut = objMS.ToArray();
                            objMS.Close();
                        }
                        if (objValue is System.IO.Stream)
                        {
                            System.IO.Stream objS = (System.IO.Stream)objValue;
                            byte[] bytes = new byte[objS.Length];
                            objS.Read(bytes, 0, bytes.Length);

                            objOut = bytes;
                        }

                        returnValue.Parameters.AddWithValue(parName, objOut);
                        i++;

                        cmdSQL = cmdSQL.Replace(match.Value, parName);
                    }
                }
            }

            returnValue.CommandText = cmdSQL;

			return returnValue;
		}
        #endregion // GetCommand

        #region InitializeBaseEntityItems
        /// <summary>
        /// Per-type caches, filled on first use and shared by all instances. The first holds only
        /// the columns that no attributed property maps; the second holds every column.
        /// </summary>
        private static Dictionary<Type, List<BaseEntityItem>> _listBaseEntityItems = new Dictionary<Type, List<BaseEntityItem>>();
        private static Dictionary<Type, List<BaseEntityItem>> _listBaseEntityAllItems = new Dictionary<Type, List<BaseEntityItem>>();

        /// <summary>
        /// DataService - 初始化BaseEntity子物件
        /// </summary>
        /// <param name="baseObject"></param>
        internal override void InitializeBaseEntityItems(BaseEntity baseObject)
        {
            // Builds the Items list for an entity type from the table-schema columns that no
            // attributed property already maps. Each item is marked IsTable, takes Primary from
            // the schema's key and Increment from AutoIncrement. The list is cached per type, so
            // the schema query runs once per type.
            Type objType = baseObject.GetType();
            List<BaseEntityItem> beiArray = null;
            if (_listBaseEntityItems.ContainsKey(objType))
            {
                beiArray = _listBaseEntityItems[objType];
            }
            else
            {
                beiArray = new List<BaseEntityItem>();
                BaseEntityItemCollection collection = new BaseEntityItemCollection();
                PropertyInfo[] objProperties = objType.GetProperties();
                foreach (PropertyInfo pi in objProperties)
                {
                    object[] attr = pi.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);
                    if (attr != null && attr.Length > 0)
                    {
                        DataServiceDescriptionAttribute dsda = (DataServiceDescriptionAttribute)attr[0];
                        // collection only serves as a lookup of attributed field names and is not
                        // kept.
                        collection.Add(new BaseEntityItem(dsda));
                    }
                }

                baseObject.Items.Clear();

                // 取出BaseObject對應資料集之資料行
                string sql = string.Format("SELECT * FROM {0} WHERE 1=2", baseObject.TableName);
                // WHERE 1=2 matches no rows, so this call fetches only column and key metadata.
                DataTable table = DataService.Current.GetDataTableSchema(sql);

                List<DataColumn> pk = new List<DataColumn>(table.PrimaryKey);

                foreach (DataColumn column in table.Columns)
                {
                    // A column is skipped when collection finds an item by its name, meaning an
                    // attributed property already maps it.
                    if (collection[column.ColumnName] == null)
                    {
                        DataServiceDescriptionAttribute dsda = new DataServiceDescriptionAttribute();

                        dsda.FieldName = column.ColumnName;
                        dsda.IsTable = true;
                        dsda.Primary = pk.Contains(column);
                        dsda.Increment = column.AutoIncrement;

                        beiArray.Add(new BaseEntityItem(dsda));
                    }
                }

                _listBaseEntityItems.Add(objType, beiArray);
            }

            if (beiArray == null)
                beiArray = new List<BaseEntityItem>();
            baseObject.Items.Clear();
            baseObject.Items.AddRange(beiArray);
        }
        #endregion // InitializeBaseEntityItems

        #region InitializeBaseEntityAllItems
        /// <summary>
        /// DataService - 初始化BaseEntity子物件
        /// </summary>
        /// <param name="baseObject"></param>
        internal override void InitializeBaseEntityAllItems(BaseEntity baseObject)
        {
            // Reads the same schema as InitializeBaseEntityItems but keeps every column, with no
            // exclusion for attributed properties. It fills AllItems and caches the list per type
            // in the second dictionary.
            List<BaseEntityItem> beiArray = null;
            Type objType = baseObject.GetType();

            if (_listBaseEntityAllItems.ContainsKey(objType))
            {
                beiArray = _listBaseEntityAllItems[objType];
            }
            else
            {
                beiArray = new List<BaseEntityItem>();

                // 取出BaseObject對應資料集之資料行
                string sql = string.Format("SELECT * FROM {0} WHERE 1=2", baseObject.TableName);
                DataTable table = DataService.Current.GetDataTableSchema(sql);

                List<DataColumn> pk = new List<DataColumn>(table.PrimaryKey);

                foreach (DataColumn column in table.Columns)
                {
                    DataServiceDescriptionAttribute dsda = new DataServiceDescriptionAttribute();

                    dsda.FieldName = column.ColumnName;
                    dsda.IsTable = true;
                    dsda.Primary = pk.Contains(column);
                    dsda.Increment = column.AutoIncrement;

                    beiArray.Add(new BaseEntityItem(dsda));
                }

                if (!_listBaseEntityAllItems.ContainsKey(objType))
                {
                    _listBaseEntityAllItems.Add(objType, beiArray);
                }
            }

            if (beiArray == null)
                beiArray = new List<BaseEntityItem>();
            baseObject.AllItems.Clear();
            baseObject.AllItems.AddRange(beiArray);
        }
		#endregion // InitializeBaseEntityAllItems

		#endregion // 資料服務
		#endregion 公用方法

	}
}
