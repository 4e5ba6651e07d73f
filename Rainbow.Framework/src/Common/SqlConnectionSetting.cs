using System;

namespace Rainbow.Framework.Common
{
    /// <summary>
    /// MS SQL Server 连接设置
    /// </summary>
    [Serializable]
    public struct SqlConnectionSetting : IDbConnectionSetting
    {
        private string connectionString;

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public string ConnectionType
        {
            get { return "MS SQL Server"; }
        }
    }
}
