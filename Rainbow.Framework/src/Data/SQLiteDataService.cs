using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace Rainbow.Framework.Data.SQLite
{
    /// <summary>
    /// SQLite 数据服务：沿用 SqlDataService 的命令构造，只替换 ADO 调用
    /// <para>GUID 以文本存放(连接串加 BinaryGUID=False)，列类型见 RainbowFramework.SQLite.sql</para>
    /// </summary>
    public class SQLiteDataService : SqlDataService
    {
        /// <summary>
        /// 事务；每次取连接都会换一个数据服务实例，故事务为各实例共用
        /// </summary>
        private static SQLiteTransaction tran = null;

        /// <summary>
        /// 构造
        /// </summary>
        internal SQLiteDataService()
        {
        }

        /// <summary>
        /// 事务中用事务的连接，否则新开一个连接
        /// </summary>
        private static SQLiteConnection GetConnection()
        {
            return tran != null ? tran.Connection : (SQLiteConnection)DataService.Connection;
        }

        /// <summary>
        /// 不在事务中时关闭连接
        /// </summary>
        private static void CloseConnection(SQLiteConnection conn)
        {
            if (tran == null || tran.Connection != conn)
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// 执行 SQL 命令(新增/删除/修改)
        /// </summary>
        public override int ExecuteSQL(string sql, params object[] parameterValue)
        {
            SQLiteConnection conn = null;
            try
            {
                conn = GetConnection();
                int returnValue;
                using (SQLiteCommand command = GetCommand(sql, parameterValue))
                {
                    command.Connection = conn;
                    command.Transaction = tran;
                    returnValue = command.ExecuteNonQuery();
                }
                CloseConnection(conn);
                return returnValue;
            }
            catch
            {
                if (conn != null) CloseConnection(conn);
                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// 执行 SQL 查询并返回 DataTable
        /// </summary>
        public override DataTable GetDataTable(string sql, params object[] parameterValue)
        {
            return Fill(sql, parameterValue, false);
        }

        /// <summary>
        /// 执行 SQL 查询并返回带结构(主键、自增列)的 DataTable
        /// </summary>
        public override DataTable GetDataTableSchema(string sql, params object[] parameterValue)
        {
            return Fill(sql, parameterValue, true);
        }

        private DataTable Fill(string sql, object[] parameterValue, bool withSchema)
        {
            SQLiteConnection conn = null;
            try
            {
                conn = GetConnection();
                DataTable table;
                using (SQLiteCommand command = GetCommand(sql, parameterValue))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                {
                    command.Connection = conn;
                    command.Transaction = tran;
                    DataSet dataSet = new DataSet();
                    adapter.Fill(dataSet);
                    table = dataSet.Tables[0];
                    if (withSchema) adapter.FillSchema(table, SchemaType.Mapped);
                }
                CloseConnection(conn);
                return ToInt32Columns(table);
            }
            catch
            {
                if (conn != null) CloseConnection(conn);
                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// SQLite 把 INTEGER 列和计算值作为 Int64（无值时为 Object）返回，实体属性是 Int32：
        /// 这样的列若所有值都在 Int32 范围内，就改为 Int32
        /// </summary>
        private static DataTable ToInt32Columns(DataTable table)
        {
            DataTable result = table.Clone();
            bool changed = false;
            foreach (DataColumn column in result.Columns)
            {
                if (column.DataType != typeof(long) && column.DataType != typeof(object)) continue;

                bool fits = true;
                foreach (DataRow row in table.Rows)
                {
                    object value = row[column.Ordinal];
                    if (value != DBNull.Value && !(value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue))
                    {
                        fits = false;
                        break;
                    }
                }
                if (fits)
                {
                    column.DataType = typeof(int);
                    changed = true;
                }
            }
            if (!changed) return table;

            foreach (DataRow row in table.Rows)
            {
                result.ImportRow(row);
            }
            return result;
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public override bool BeginTransaction()
        {
            if (tran == null)
            {
                tran = ((SQLiteConnection)DataService.Connection).BeginTransaction();
            }
            return true;
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public override bool CommitTransaction()
        {
            if (tran != null)
            {
                SQLiteConnection conn = tran.Connection;
                tran.Commit();
                tran.Dispose();
                tran = null;
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public override bool RollbackTransaction()
        {
            if (tran != null)
            {
                SQLiteConnection conn = tran.Connection;
                tran.Rollback();
                tran.Dispose();
                tran = null;
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// 取得数据命令：{n} 换成参数 @n，SQL Server 的写法换成 SQLite 的
        /// </summary>
        private static SQLiteCommand GetCommand(string sql, params object[] parameterValue)
        {
            SQLiteCommand returnValue = new SQLiteCommand();
            // ISNULL(a,b) → ifnull(a,b)；'%'+{1} 的字符串连接 → ||
            string cmdSQL = sql.Replace("ISNULL(", "ifnull(").Replace("'%'+", "'%'||").Replace("+'%'", "||'%'");

            int i = 0;
            foreach (Match match in new Regex("{[^{}]*}").Matches(sql))
            {
                string parName = "@" + match.Value.Trim('{', '}');
                if (returnValue.Parameters.Contains(parName)) continue;

                object value = parameterValue[i];
                if (value is System.Drawing.Image)
                {
                    System.Drawing.Image img = (System.Drawing.Image)value;
                    using (MemoryStream stream = new MemoryStream())
                    {
                        img.Save(stream, img.RawFormat);
                        value = stream.ToArray();
                    }
                }
                if (value is Stream)
                {
                    Stream stream = (Stream)value;
                    byte[] bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    value = bytes;
                }

                returnValue.Parameters.AddWithValue(parName, value);
                i++;

                cmdSQL = cmdSQL.Replace(match.Value, parName);
            }

            returnValue.CommandText = cmdSQL;
            return returnValue;
        }
    }
}
