/*
 * Holds the process-wide database state for the ORM and defines the provider contract that
 * entities call into. ConnectionDB either reads a named setting from the AppConfig file at
 * ConfigPath or reuses the stored setting. It then opens an ADO.NET connection chosen by the
 * setting's ConnectionType string, stores that connection and rebuilds Current, the
 * provider-specific subclass chosen by the setting's runtime class. Entities reach the database
 * only through Current, whose abstract members build SQL and run commands. The shared helpers here
 * copy DataTable rows into entities by reflection over DataServiceDescriptionAttribute and map
 * compare and logic enums to SQL fragments; all state sits in static fields shared by every
 * caller.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Data;
using System.Collections.Generic;
using Rainbow.Framework.Common;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Data
{
    /// <summary>
    /// 数据服务类
    /// </summary>
    public abstract class DataService
    {
        /// <summary>
        /// Last connection opened by ConnectionDB(IDbConnectionSetting); each successful call
        /// replaces it, and Application_ApplicationExit is the place that closes it.
        /// </summary>
        private static DbConnection connection = null;

        /// <summary>
        /// Cached provider instance behind Current; built lazily on first read and rebuilt after
        /// every successful ConnectionDB(IDbConnectionSetting) call.
        /// </summary>
        private static DataService current = null;

        /// <summary>
        /// Active connection setting, shared by Create, every ConnectionDB overload and the
        /// ConnectionSetting property; its runtime class decides which DataService subclass Create
        /// builds.
        /// </summary>
        private static IDbConnectionSetting _connectionSetting;

        /// <summary>
        /// Path handed to AppConfig.Read on every ConnectionDB(string) call; ConnectionDB() only
        /// reaches that call while no setting is stored yet.
        /// </summary>
        private static string configPath = AppConfig.DefaultPath;

        /// <summary>
        /// Backing list for ReferencedAssemblies; the property hands out this same instance, so
        /// additions through it land here.
        /// </summary>
        private static List<string> _referencedAssemblies = new List<string>();

        /// <summary>
        /// Backing field for CompilerTempDir; null until assigned.
        /// </summary>
        private static string compilerTempDir;

        /// <summary>
        /// 数据服务类型
        /// </summary>
        /// <returns>数据服务类型</returns>
        private static DataService Create()
        {
            // Chooses the subclass from the runtime type of ConnectionSetting. The checks are
            // separate ifs, so if a setting object passes more than one is test the last matching
            // branch wins. If none matches, including when ConnectionSetting is null, the method
            // returns null.
            DataService dataservice = null;

            try
            {
                if (ConnectionSetting is SqlConnectionSetting)
                {
                    dataservice = new SqlDataService();
                }

                if (ConnectionSetting is OleDbConnectionSetting)
                {
                    dataservice = new OleDbDataService();
                }
                
                if (ConnectionSetting is OracleConnectionSetting)
                {
                    dataservice = new OracleDataService();
                }

                if (ConnectionSetting is SQLiteConnectionSetting)
                {
                    dataservice = new SQLite.SQLiteDataService();
                }
            }
            catch
            {
                // Bare throw rethrows with the original stack trace intact.
                throw;
            }

            return dataservice;
        }

        /// <summary>
        /// 配置文件位置
        /// </summary>
        public static string ConfigPath
        {
            get { return configPath; }
            set { configPath = value; }
        }

        /// <summary>
        /// 数据连接
        /// </summary>
        public static DbConnection Connection
        {
            get
            {
                // Every read opens a new connection and, through ConnectionDB, replaces the stored
                // connection and rebuilds Current; reading the property twice opens two
                // connections.
                DbConnection conn = ConnectionDB();
                return conn;
            }
        }

        /// <summary>
        /// 返回 DataService  类的当前实列
        /// </summary>
        public static DataService Current
        {
            get
            {
                // While no connection setting is stored, Create returns null, so Current stays
                // null and creation is retried on the next read.
                if (current == null) current = Create();
                return current;
            }
        }

        /// <summary>
        /// 默认连接数据库
        /// </summary>
        /// <returns></returns>
        public static DbConnection ConnectionDB()
        {
            // With no stored setting it falls back to the config entry named "default"; once any
            // setting is stored, that setting is reused without rereading the file.
            if (_connectionSetting == null)
            {
                return ConnectionDB("default");
            }
            else
            {
                return ConnectionDB(_connectionSetting);
            }
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <param name="name">连接字符串名称</param>
        /// <returns>数据连接</returns>
        public static DbConnection ConnectionDB(string name)
        {
            try
            {
                // The config file is read again on every call, so a later named lookup sees edits
                // to it.
                AppConfig appconfig = AppConfig.Read(ConfigPath);

                // A missing name throws here, and the catch below rethrows it unchanged.
                if (appconfig.ConnectionSettings[name] == null)
                {
                    throw new Exception("未配置数据源连接！");
                }

                // Stored before the open in the overload below, so ConnectionSetting holds this
                // entry even if that open fails.
                _connectionSetting = (IDbConnectionSetting)appconfig.ConnectionSettings[name];

                return ConnectionDB(_connectionSetting);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 连接类型
        ///     As IDbConnectionSetting
        /// </summary>
        public static IDbConnectionSetting ConnectionSetting
        {
            get { return _connectionSetting; }
            set { _connectionSetting = value; }
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <param name="connSetting">连接字符串</param>
        /// <returns>数据连接</returns>
        public static DbConnection ConnectionDB(IDbConnectionSetting connSetting)
        {
            try
            {
                System.Data.Common.DbConnection _conn = null;

                try
                {
                    // The ADO.NET class comes from the ConnectionType string, independent of the
                    // setting class that Create uses. A setting whose string and class disagree
                    // gets one provider's connection and another provider's DataService. Only the
                    // four listed strings produce a connection object.
                    switch (connSetting.ConnectionType)
                    {
                        case "MS SQL Server":
                            _conn = new System.Data.SqlClient.SqlConnection(connSetting.ConnectionString);
                            break;
                        case "MS Access":
                            _conn = new System.Data.OleDb.OleDbConnection(connSetting.ConnectionString);
                            break;
                        case "Oracle":
                            _conn = new System.Data.OracleClient.OracleConnection(connSetting.ConnectionString);
                            break;
                        case "SQLite":
                            // BinaryGUID=False is a System.Data.SQLite connection option that
                            // stores Guid values as text instead of binary.
                            _conn = new System.Data.SQLite.SQLiteConnection(connSetting.ConnectionString + ";BinaryGUID=False");
                            break;
                        default:
                            break;
                    }

                    // The returned connection is already open; the setting is recorded only after
                    // Open succeeds.
                    _conn.Open();

                    ConnectionSetting = connSetting;
                }
                catch
                {
                    throw;
                }

                // The connection and setting must be stored before Create runs, because Create
                // reads ConnectionSetting to pick the subclass.
                connection = _conn;

                // Current is replaced on every successful connect, so a DataService reference
                // taken earlier is no longer the one Current returns.
                current = Create();

                return _conn;
            }
            catch (Exception ex)
            {
                // Any failure, including those rethrown from the inner blocks, surfaces as a plain
                // Exception with the same message and the original as InnerException.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// 程序退出处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Closes the last stored connection, and only if it is not already closed; connections
            // replaced earlier are not touched here.
            if (connection != null && connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 填充 BaseEntity
        /// </summary>
        /// <param name="dataTable">DataTable</param>
        /// <param name="target">要填充的 BaseEntity</param>
        internal void FillBaseEntity(DataTable dataTable, BaseEntity target)
        {
            // Copies only the first row of dataTable into target, then the loop breaks. Each
            // property carrying DataServiceDescriptionAttribute takes the column named by its
            // first such attribute. After that, each entry of Items and of AllItems takes the
            // column named by its Description.FieldName. An empty table leaves target unchanged.
            Type oType = target.GetType();

            foreach (DataRow row in dataTable.Rows)
            {
                foreach (PropertyInfo pInfo in oType.GetProperties())
                {
                    object[] attributes = pInfo.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);

                    if (attributes != null && attributes.Length > 0)
                    {
                        DataServiceDescriptionAttribute attribute = (DataServiceDescriptionAttribute)attributes[0];

                        // String columns are copied with trailing spaces removed, e.g. a
                        // fixed-width "abc   " becomes "abc"; other types are assigned as stored,
                        // so the property type must accept the column's .NET type or SetValue
                        // throws.
                        if (dataTable.Columns[attribute.FieldName].DataType == typeof(string))
                        {
                            // DBNull leaves the property at its current value instead of resetting
                            // it.
                            if (row[attribute.FieldName] != DBNull.Value)
                            {
                                pInfo.SetValue(target, row[attribute.FieldName].ToString().TrimEnd(' '), null);
                            }
                        }
                        else
                        {
                            if (row[attribute.FieldName] != DBNull.Value)
                            {
                                pInfo.SetValue(target, row[attribute.FieldName], null);
                            }
                        }
                    }
                }

                //处理BaseEntityItem
                foreach (BaseEntityItem item in target.Items)
                {
                    // Items values take the raw column value with no DBNull check or trimming,
                    // unlike the attribute-backed properties above.
                    BaseEntityItem baseEntityItem = item;
                    //取得相应字段的值
                    baseEntityItem.Value = row[baseEntityItem.Description.FieldName];
                }

                //处理所有 BaseEntityItem
                foreach (BaseEntityItem item in target.AllItems)
                {
                    // AllItems is filled the same way, after Items, from the same row.
                    BaseEntityItem baseEntityItem = item;
                    //取得相应字段的值
                    baseEntityItem.Value = row[baseEntityItem.Description.FieldName];
                }

                //填充第一行
                break;
            }
        }

        /// <summary>
        /// 填充 BaseEntity 集合
        /// </summary>
        /// <typeparam name="TBaseEntity">类型参数</typeparam>
        /// <param name="dataTable">DataTable</param>
        /// <param name="collection">要填充的集合</param>
        internal void FillBaseEntity<TBaseEntity>(DataTable dataTable, BaseEntityCollection<TBaseEntity> collection) where TBaseEntity : BaseEntity, new()
        {
            // Builds one new TBaseEntity per row, in row order. Each entity is added to collection
            // and linked back through Collection before its fields are filled. A failure midway
            // therefore leaves the collection holding the earlier rows plus one partly filled
            // entity.
            Type oType = typeof(TBaseEntity);

            foreach (DataRow row in dataTable.Rows)
            {
                TBaseEntity target = new TBaseEntity();

                collection.Add(target);

                // The back-link is what lets BaseEntity.Delete remove the entity from this
                // collection.
                target.Collection = collection;

                foreach (PropertyInfo pInfo in oType.GetProperties())
                {
                    object[] attributes = pInfo.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);

                    if (attributes != null && attributes.Length > 0)
                    {
                        DataServiceDescriptionAttribute attribute = (DataServiceDescriptionAttribute)attributes[0];

                        // Unlike the single-entity overload, a mapped column that is absent from
                        // the table throws here, naming both the column and the property.
                        if (!dataTable.Columns.Contains(attribute.FieldName))
                        {
                            throw new Exception(string.Format("列名 '{0}' 描述 '{1}' 属性无效!", attribute.FieldName, pInfo.Name));
                        }

                        // Same trailing-space trimming and DBNull rule as the single-entity
                        // overload.
                        if (dataTable.Columns[attribute.FieldName].DataType == typeof(string))
                        {
                            if (row[attribute.FieldName] != DBNull.Value)
                            {
                                pInfo.SetValue(target, row[attribute.FieldName].ToString().TrimEnd(' '), null);
                            }
                        }
                        else
                        {
                            if (row[attribute.FieldName] != DBNull.Value)
                            {
                                pInfo.SetValue(target, row[attribute.FieldName], null);
                            }
                        }
                    }
                }

                //处理 BaseEntityItem
                foreach (BaseEntityItem item in target.Items)
                {
                    // Raw value assignment, as in the single-entity overload.
                    BaseEntityItem baseEntityItem = item;
                    baseEntityItem.Value = row[baseEntityItem.Description.FieldName];
                }

                //处理所有 BaseEntityItem
                foreach (BaseEntityItem item in target.AllItems)
                {
                    BaseEntityItem baseEntityItem = item;
                    baseEntityItem.Value = row[baseEntityItem.Description.FieldName];
                }
            }

            // Set after the loop, also when the table has no rows, so an empty collection still
            // keeps its source table.
            collection.DataTableSource = dataTable;
        }

        /// <summary>
        /// 取得描述属性的字段名
        /// </summary>
        /// <param name="target">实体基类</param>
        /// <param name="propertyName">属性名称或字段名称</param>
        /// <returns>字段名</returns>
        internal static string GetFieldName(BaseEntity target, string propertyName)
        {
            // Resolves a name to a column. A public property of that name yields its attribute's
            // FieldName, or string.Empty if the property has no attribute. Items is searched by
            // the same name only when no such property exists. An unknown name returns
            // string.Empty.
            string _return = string.Empty;

            PropertyInfo pInfo = target.GetType().GetProperty(propertyName);

            if (pInfo != null)
            {
                object[] attributes = pInfo.GetCustomAttributes(typeof(DataServiceDescriptionAttribute), true);

                if (attributes != null && attributes.Length > 0)
                {
                    DataServiceDescriptionAttribute attribute = (DataServiceDescriptionAttribute)attributes[0];
                    _return = attribute.FieldName;
                }
            }
            else
            {
                BaseEntityItem item = target.Items[propertyName];
                //取得相应字段名
                if (item != null) _return = item.Description.FieldName;
            }

            return _return;
        }

        /// <summary>
        /// 取得比较字符串格式
        /// </summary>
        /// <param name="compareType">比较符类型</param>
        /// <returns>比较字符串格式</returns>
        internal static string GetCompareString(BaseEntityCompareType compareType)
        {
            // Returns a composite format string where {0} is the field and {1} the value
            // expression. For example, Equal formatted with Name and @p0 gives Name=@p0, and
            // LeftLike gives ISNULL(Name,'') LIKE @p0+'%', matching values that start with the
            // parameter. Blank and NotBlank use only {0}, and unrecognised values fall back to
            // equality. The patterns use two-argument ISNULL and + string concatenation as written
            // in T-SQL.
            string _return = string.Empty;

            switch (compareType)
            {
                case BaseEntityCompareType.Equal:
                    _return = "{0}={1}";
                    break;
                case BaseEntityCompareType.NotEqual:
                    _return = "{0}<>{1}";
                    break;
                case BaseEntityCompareType.Greater:
                    _return = "{0}>{1}";
                    break;
                case BaseEntityCompareType.GreaterOrEqual:
                    _return = "{0}>={1}";
                    break;
                case BaseEntityCompareType.Less:
                    _return = "{0}<{1}";
                    break;
                case BaseEntityCompareType.LessOrEqual:
                    _return = "{0}<={1}";
                    break;
                case BaseEntityCompareType.Blank:
                    // ISNULL turns NULL into '' so NULL and empty strings both count as blank;
                    // NotBlank below is the exact opposite test.
                    _return = "ISNULL({0},'') = ''";
                    break;
                case BaseEntityCompareType.NotBlank:
                    _return = "ISNULL({0},'') <> ''";
                    break;
                case BaseEntityCompareType.LeftLike:
                    _return = "ISNULL({0},'') LIKE {1}+'%'";
                    break;
                case BaseEntityCompareType.RightLike:
                    // RightLike matches values ending with the parameter, and Like below matches
                    // it anywhere.
                    _return = "ISNULL({0},'') LIKE '%'+{1}";
                    break;
                case BaseEntityCompareType.Like:
                    _return = "ISNULL({0},'') LIKE '%'+{1}+'%'";
                    break;
                default:
                    _return = "{0}={1}";
                    break;
            }

            return _return;
        }

        /// <summary>
        /// 取得逻辑字符串格式
        /// </summary>
        /// <param name="logicType">逻辑类型</param>
        /// <returns>逻辑字符串格式</returns>
        internal static string GetLogicString(BaseEntityLogicType logicType)
        {
            // Maps the logic enum to the connective written before a filter. NotAnd and NotOr put
            // NOT in front of the following condition, e.g. A AND NOT B. Unrecognised values
            // default to AND.
            string _return = string.Empty;

            switch (logicType)
            {
                case BaseEntityLogicType.And:
                    _return = "AND";
                    break;
                case BaseEntityLogicType.Or:
                    _return = "OR";
                    break;
                case BaseEntityLogicType.NotAnd:
                    _return = "AND NOT";
                    break;
                case BaseEntityLogicType.NotOr:
                    _return = "OR NOT";
                    break;
                default:
                    _return = "AND";
                    break;
            }

            return _return;
        }

        /// <summary>
        /// 引用的程序集
        /// </summary>
        public static List<string> ReferencedAssemblies
        {
            // Returns the live list, not a copy, so additions through it are visible to every
            // caller.
            get { return _referencedAssemblies; }
        }

        /// <summary>
        /// 临时目录
        /// </summary>
        public static string CompilerTempDir
        {
            get
            {
                return compilerTempDir;
            }
            set
            {
                compilerTempDir = value;
            }
        }

        /// <summary>
        /// 根据传入的参数返回Select的查询语句
        /// </summary>
        /// <param name="target">需查询的实体对象</param>
        /// <param name="filterValue">匹配参数</param>
        /// <returns>使用filterValue匹配的Select的查询语句</returns>
        protected abstract string BuildSelectCommand(BaseEntity target, List<object> filterValue);

        /// <summary>
        /// 根据传入的参数返回Select的查询语句
        /// </summary>
        /// <param name="target">需查询的实体对象</param>
        /// <param name="filter">查询条件</param>
        /// <param name="sort">排序条件</param>
        /// <param name="filterValue">匹配参数</param>
        /// <returns>使用filterValue匹配的Select的查询语句</returns>
        protected abstract string BuildSelectCommand(BaseEntity target, BaseEntityFilterGroup filter, BaseEntitySortCollection sort, List<object> filterValue);

        /// <summary>
        /// 根据传入的参数返回Insert的更新语句
        /// </summary>
        /// <param name="target">需插入的实体对象</param>
        /// <param name="values">匹配参数</param>
        /// <returns>使用values匹配的Insert的更新语句</returns>
        protected abstract string BuildInsertCommand(BaseEntity target, List<object> values);

        /// <summary>
        /// 根据传入的参数返回Update的更新语句
        /// </summary>
        /// <param name="target">需更新的实体对象</param>
        /// <param name="values">匹配参数</param>
        /// <returns>使用values匹配的Update的更新语句</returns>
        protected abstract string BuildUpdateCommand(BaseEntity target, List<object> values);

        /// <summary>
        /// 根据传入的参数返回Delete的更新语句
        /// </summary>
        /// <param name="target">需删除的实体对象</param>
        /// <param name="values">匹配参数</param>
        /// <returns>使用values匹配的Delete的更新语句</returns>
        protected abstract string BuildDeleteCommand(BaseEntity target, List<object> values);

        /// <summary>
        /// 根据传入的参数返回Delete的更新语句
        /// </summary>
        /// <param name="target">需删除的实体对象</param>
        /// <param name="filter">删除条件</param>
        /// <param name="values">匹配参数</param>
        /// <returns>使用values匹配的Delete的更新语句</returns>
        protected abstract string BuildDeleteCommand(BaseEntity target, BaseEntityFilterGroup filter, List<object> values);

        /// <summary>
        /// 取得排序的字符串内容
        /// </summary>
        /// <param name="target">基类实体</param>
        /// <param name="sort">排序字符串</param>
        /// <returns>返回SQL脚本</returns>
        protected abstract string GetSortString(BaseEntity target, BaseEntitySortCollection sort);

        /// <summary>
        /// 查询符合条件的数据集
        /// </summary>
        /// <param name="target">查询实体</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Select(BaseEntity target);

        /// <summary>
        /// 实体对象插入到数据表
        /// </summary>
        /// <param name="target">插入的实体对象</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Insert(BaseEntity target);

        /// <summary>
        /// 修改可变的字段
        /// </summary>
        /// <param name="target">修改的实体对象</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Update(BaseEntity target);

        /// <summary>
        /// 删除数据表中的某条记录
        /// </summary>
        /// <param name="target">要删除记录的实体</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Delete(BaseEntity target);

        /// <summary>
        /// 删除数据表中的某条记录
        /// </summary>
        /// <param name="target">要删除记录的实体</param>
        /// <param name="filter">删除过滤条件</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Delete(BaseEntity target, BaseEntityFilterGroup filter);

        /// <summary>
        /// 查询符合条件的数据集
        /// </summary>
        /// <typeparam name="TBaseEntity">BaseEntity 的派生类</typeparam>
        /// <param name="collection">查询实体集合</param>
        /// <param name="filter">查询条件</param>
        /// <param name="sort">排序条件</param>
        /// <returns>成功=true,失败=false</returns>
        internal abstract bool Select<TBaseEntity>(BaseEntityCollectionBase collection, BaseEntityFilterGroup filter, BaseEntitySortCollection sort) where TBaseEntity : BaseEntity, new();

        /// <summary>
        /// 检测实体对象主键指定的记录是否存在
        /// </summary>
        /// <param name="target">实体对象</param>
        /// <returns>存在=true,不存在=false</returns>
        internal abstract bool Exists(BaseEntity target);

        /// <summary>
        /// 执行 SQL 命令
        /// <para>传入非查询命令,如:Insert,Update和Delete等</para>
        /// </summary>
        /// <param name="sql">N-SQL</param>
        /// <param name="parameterValue">数组参数化值</param>
        /// <returns>受影响行数</returns>
        public abstract int ExecuteSQL(string sql, params object[] parameterValue);

        /// <summary>
        /// 执行 SQL 命令
        ///	<para>Select类非查询命令,返回DataTable对象</para>
        /// </summary>
        /// <param name="sql">N-SQL</param>
        /// <param name="parameterValue">数组参数化值</param>
        /// <returns>返回命令影响到的数据表</returns>
        public abstract DataTable GetDataTable(string sql, params object[] parameterValue);

        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="sql">N-SQL</param>
        /// <param name="parameterValue">数组参数化值</param>
        /// <returns>数表结构</returns>
        public abstract DataTable GetDataTableSchema(string sql, params object[] parameterValue);

        /// <summary>
        /// 开始事务
        /// </summary>
        /// <returns>成功 = true，失败 = false</returns>
        public abstract bool BeginTransaction();

        /// <summary>
        /// 提交事务
        /// </summary>
        /// <returns>成功 = true，失败 = false</returns>
        public abstract bool CommitTransaction();

        /// <summary>
        /// 回滚事务
        /// </summary>
        /// <returns>成功 = true，失败 = false</returns>
        public abstract bool RollbackTransaction();

        /// <summary>
        /// 初始化动态字段
        /// </summary>
        /// <param name="target">实体</param>
        internal abstract void InitializeBaseEntityItems(BaseEntity target);

        /// <summary>
        /// 初始化实体对象所有字段描述
        /// </summary>
        /// <param name="target">实体</param>
        internal abstract void InitializeBaseEntityAllItems(BaseEntity target);
    }
}
