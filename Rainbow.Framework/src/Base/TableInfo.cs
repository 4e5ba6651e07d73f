/*
 * Describes one system table as an ORM entity: each property is tagged with DataServiceDescription
 * naming its database column, with TableID as the primary key and AutoID as an incrementing
 * column. The constructor hands BaseEntity the name "TableInfo" and an empty second name. The
 * static _Member strings give property names, such as "RealViewName", for code that refers to
 * members by name, and these differ from the column names in the attributes. Each property is a
 * plain field wrapper with no checks, so values default to 0, false or the empty string.
 */
using System;
using Microsoft.Win32;
using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// TableInfo 系统表格信息
	/// </summary>
	public class TableInfo: BaseEntity
	{
		//系统表格信息
		#region 内部变量

		private int autoID = 0;
		private string tableID = string.Empty;
		private string tableCaption = string.Empty;
		private string viewName = string.Empty;
		private string tableName = string.Empty;
		private bool isWorkFlow = false;
		private string formType = string.Empty;
		private string url = string.Empty;
		private string propertyName = string.Empty;
		#endregion

		#region 构造函数

		public TableInfo() : base("TableInfo", String.Empty) {}

		#endregion

		#region 属性
		/// <summary>
		/// Marked Increment = true but Primary = false; the key flag sits on TableID below.
		/// </summary>
		[DataServiceDescription("autoID", Primary = false, Increment = true, IsTable = true)]
        public int AutoID
		{
			get{ return autoID; }
			set{ autoID = value; }
		}

		[DataServiceDescription("tableID", Primary = true, Increment = false, IsTable = true)]
        public string TableID
		{
			get{ return tableID; }
			set{ tableID = value; }
		}

		[DataServiceDescription("tableCaption", Primary = false, Increment = false, IsTable = true)]
        public string TableCaption
		{
			get{ return tableCaption; }
			set{ tableCaption = value; }
		}

		/// <summary>
		/// The property is RealViewName but its column is viewName; RealTableName below maps to
		/// tableName the same way.
		/// </summary>
		[DataServiceDescription("viewName", Primary = false, Increment = false, IsTable = true)]
        public string RealViewName
		{
			get{ return viewName; }
			set{ viewName = value; }
		}

		[DataServiceDescription("tableName", Primary = false, Increment = false, IsTable = true)]
        public string RealTableName
		{
			get{ return tableName; }
			set{ tableName = value; }
		}


		[DataServiceDescription("isWorkFlow", Primary = false, Increment = false, IsTable = true)]
        public bool IsWorkFlow
		{
			get{ return isWorkFlow; }
			set{ isWorkFlow = value; }
		}

		[DataServiceDescription("formType", Primary = false, Increment = false, IsTable = true)]
        public string FormType
		{
			get{ return formType; }
			set{ formType = value; }
		}

		[DataServiceDescription("url", Primary = false, Increment = false, IsTable = true)]
        public string Url
		{
			get{ return url; }
			set{ url = value; }
		}

		[DataServiceDescription("propertyName", Primary = false, Increment = false, IsTable = true)]
        public string PropertyName
		{
			get{ return propertyName; }
			set{ propertyName = value; }
		}


		public static string AutoID_Member = "AutoID";
		public static string TableID_Member = "TableID";
		public static string TableCaption_Member = "TableCaption";
		public static string ViewName_Member = "RealViewName";
		public static string TableName_Member = "RealTableName";
		public static string IsWorkFlow_Member = "IsWorkFlow";
		public static string FormType_Member = "FormType";
		public static string Url_Member = "Url";
		public static string PropertyName_Member = "PropertyName";

		#endregion
	}
}
