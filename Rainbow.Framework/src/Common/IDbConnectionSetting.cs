namespace Rainbow.Framework.Common
{
    /// <summary>
    /// 数据库连接设置
    /// </summary>
    public interface IDbConnectionSetting
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// 数据库类型："MS SQL Server"、"MS Access"、"Oracle"、"SQLite"
        /// </summary>
        string ConnectionType { get; }
    }
}
