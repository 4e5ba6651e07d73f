using System;

namespace Rainbow.Framework.Common
{
	/// <summary>
	/// اطلاعات اتصال به پایگاه داده اکسس
	/// </summary>
	[Serializable]
	public struct OleDbConnectionSetting : IDbConnectionSetting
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

					return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", strDataSource);
				}
				else
					return this.connectionString;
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
				return "MS Access";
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
