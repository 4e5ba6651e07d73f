using System;

namespace Rainbow.Framework.Common
{
	/// <summary>
	/// اطلاعات اتصال به پایگاه داده سرور
	/// </summary>
	[Serializable]
	public struct OracleConnectionSetting : IDbConnectionSetting
	{
		private string server;
		private string user;
		private string password;
		private string connectionString;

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

					return string.Format("Password={2};Persist Security Info=True;User ID={1};Data Source={0}", server, user, password);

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
				return "Oracle";
			}
		}

		#endregion

		public string Server
		{
			get { return server; }
			set { server = value; }
		}

		public string User
		{
			get { return user; }
			set { user = value; }
		}

		/// <summary>
		/// گذر واژه
		/// </summary>
		public string Password
		{
			get { return password; }
			set { password = value; }
		}
	}
}
