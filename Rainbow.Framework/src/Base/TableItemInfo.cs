/*
 * Describes one field item of a system table as an ORM entity keyed by ItemID. It repeats
 * table-level columns of TableInfo (tableID, tableCaption, viewName, tableName, formType, url and
 * propertyName) and adds the item columns itemID, itemCaption, fieldName, controlNames and
 * columnName. Apart from tableID, the repeated columns are tagged IsTable = false, while tableID
 * and every item column are IsTable = true. The constructor gives BaseEntity the names
 * "TableItemInfo" and "vTableItemInfo". As in TableInfo, the static _Member strings hold property
 * names rather than column names.
 */
using Microsoft.Win32;
using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// TableItemInfo 系统表格的字段项信息
	/// </summary>
	public class TableItemInfo: BaseEntity
	{
		#region 内部变量

		private string tableID = string.Empty;
		private string tableCaption = string.Empty;
		private string realViewName = string.Empty;
		private string realTableName = string.Empty;
		private string formType = string.Empty;
		private string url = string.Empty;
		private string propertyName = string.Empty;
		private string itemID = string.Empty;
		private string itemCaption = string.Empty;
		private string fieldName = string.Empty;
		private string controlNames = string.Empty;
		private string columnName = string.Empty;
		#endregion

		#region 构造函数

		/// <summary>
		/// Unlike TableInfo, which passes an empty second name, this passes "vTableItemInfo".
		/// </summary>
		public TableItemInfo() : base("TableItemInfo","vTableItemInfo") {}

		#endregion

		#region 属性

		/// <summary>
		/// TableID is not primary here, and it is the only column shared with TableInfo that keeps
		/// IsTable = true.
		/// </summary>
		[DataServiceDescription("tableID", Primary = false, Increment = false, IsTable = true)]
		public string TableID
		{
			get{ return tableID; }
			set{ tableID = value; }
		}

		/// <summary>
		/// TableInfo's autoID and isWorkFlow columns have no counterpart among these copied
		/// table-level properties.
		/// </summary>
		[DataServiceDescription("tableCaption", Primary = false, Increment = false, IsTable = false)]
		public string TableCaption
		{
			get{ return tableCaption; }
			set{ tableCaption = value; }
		}

		/// <summary>
		/// Field realViewName backs RealViewName, but the column stays viewName, as in TableInfo.
		/// </summary>
		[DataServiceDescription("viewName", Primary = false, Increment = false, IsTable = false)]
		public string RealViewName
		{
			get{ return realViewName; }
			set{ realViewName = value; }
		}

		[DataServiceDescription("tableName", Primary = false, Increment = false, IsTable = false)]
		public string RealTableName
		{
			get{ return realTableName; }
			set{ realTableName = value; }
		}

		[DataServiceDescription("formType", Primary = false, Increment = false, IsTable = false)]
		public string FormType
		{
			get{ return formType; }
			set{ formType = value; }
		}

		[DataServiceDescription("url", Primary = false, Increment = false, IsTable = false)]
		public string Url
		{
			get{ return url; }
			set{ url = value; }
		}

		[DataServiceDescription("propertyName", Primary = false, Increment = false, IsTable = false)]
		public string PropertyName
		{
			get{ return propertyName; }
			set{ propertyName = value; }
		}

		/// <summary>
		/// ItemID is the sole primary key, and no column in this class is marked Increment.
		/// </summary>
		[DataServiceDescription("itemID", Primary = true, Increment = false, IsTable = true)]
		public string ItemID
		{
			get{ return itemID; }
			set{ itemID = value; }
		}

		[DataServiceDescription("itemCaption", Primary = false, Increment = false, IsTable = true)]
		public string ItemCaption
		{
			get{ return itemCaption; }
			set{ itemCaption = value; }
		}

		[DataServiceDescription("fieldName", Primary = false, Increment = false, IsTable = true)]
		public string FieldName
		{
			get{ return fieldName; }
			set{ fieldName = value; }
		}

		[DataServiceDescription("controlNames", Primary = false, Increment = false, IsTable = true)]
		public string ControlNames
		{
			get{ return controlNames; }
			set{ controlNames = value; }
		}

		[DataServiceDescription("columnName", Primary = false, Increment = false, IsTable = true)]
		public string ColumnName
		{
			get{ return columnName; }
			set{ columnName = value; }
		}


		/// <summary>
		/// Twelve names, one per property; ViewName_Member and TableName_Member hold the
		/// Real-prefixed property names.
		/// </summary>
		public static string TableID_Member = "TableID";
		public static string TableCaption_Member = "TableCaption";
		public static string ViewName_Member = "RealViewName";
		public static string TableName_Member = "RealTableName";
		public static string FormType_Member = "FormType";
		public static string Url_Member = "Url";
		public static string PropertyName_Member = "PropertyName";
		public static string ItemID_Member = "ItemID";
		public static string ItemCaption_Member = "ItemCaption";
		public static string FieldName_Member = "FieldName";
		public static string ControlNames_Member = "ControlNames";
		public static string ColumnName_Member = "ColumnName";

		#endregion
	}
}
