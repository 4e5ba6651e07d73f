using System;

namespace Rainbow.Framework.Common
{
	/// <summary>
	/// SQLite ضاع یا تنظیمات اتصال به پایگاه داده
	/// </summary>
	[Serializable]
	public struct SQLiteConnectionSetting : IDbConnectionSetting
	{
		private string connectionString;
		private string dataSource;

		#region IDbConnectionSetting Members

		/// <summary>
		/// رشته اتصال به پایگاه داده
		/// </summary>
		public string ConnectionString
		{
			get
			{
				if (this.connectionString == null || this.connectionString == string.Empty)
				{
					string strDataSource = this.dataSource;

					return string.Format("Data Source={0}", strDataSource);

				}
				else
					return connectionString;
			}
			set
			{
				this.connectionString = value;
			}
		}

		/// <summary>
		/// نام پایگاه داده
		/// </summary>
		public string ConnectionType
		{
			get
			{
				return "SQLite";
			}
		}

		#endregion

		/// <summary>
		/// مسیر فیزیکی بانک اطلاعاتی
		/// </summary>
		public string DataSource
		{
			get { return this.dataSource; }
			set { this.dataSource = value; }
		}
	}
}
