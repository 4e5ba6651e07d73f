/*
 * Maps one row that says where a list control gets its items. It holds the control, a table, and
 * the IDs of the display and value members. Three more properties, DataTableName, DisplayMember
 * and ValueMember, are flagged IsTable = false, so they are separate from the columns written to
 * UI_ListControlDataConfig. The class gets its behaviour from BaseEntity, and static strings name
 * each mapped member.
 */
using System;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.UI
{
    /// <summary>
    /// ControlID is the key, so at most one list source setting is stored per control.
    /// </summary>
    public class ListControlDataConfig : BaseEntity
    {
		#region Constructor

		/// <summary>
		/// Unlike the other two entities, this one passes a second name, VW_ListControlDataConfig,
		/// to BaseEntity in place of an empty string.
		/// </summary>
		public ListControlDataConfig() : base("UI_ListControlDataConfig", "VW_ListControlDataConfig")
		{
        }
		#endregion

        #region 私有字段
        private int autoID = 0;
        private string controlID = string.Empty;
        private string tableID = string.Empty;
        /// <summary>
        /// The *ID fields hold identifiers for the display and value members. The matching name
        /// fields further down hold separate values that are not written to the table.
        /// </summary>
        private string displayMemberID = string.Empty;
        private string valueMemberID = string.Empty;
        private string creater = string.Empty;
        private System.DateTime createDate = DateTime.Parse("1900-01-01");
        private string modifier = string.Empty;
        private System.DateTime modifyDate = DateTime.Parse("1900-01-01");
        private string dataTableName = string.Empty;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        #endregion

        #region		
        /// <summary>
        /// Flagged Increment but not Primary, so the string ControlID acts as the key.
        /// </summary>
        [DataServiceDescription("AutoID", Primary = false, Increment = true, IsTable = true)]
        public int AutoID
        {
            set { this.autoID = value; }
            get { return this.autoID; }
        }
        
        [DataServiceDescription("ControlID", Primary = true, Increment = false, IsTable = true)]
        public string ControlID
        {
            set { this.controlID = value; }
            get { return this.controlID; }
        }
        
        [DataServiceDescription("TableID", Primary = false, Increment = false, IsTable = true)]
        public string TableID
        {
            set { this.tableID = value; }
            get { return this.tableID; }
        }
        
        [DataServiceDescription("DisplayMemberID", Primary = false, Increment = false, IsTable = true)]
        public string DisplayMemberID
        {
            set { this.displayMemberID = value; }
            get { return this.displayMemberID; }
        }
        
        [DataServiceDescription("ValueMemberID", Primary = false, Increment = false, IsTable = true)]
        public string ValueMemberID
        {
            set { this.valueMemberID = value; }
            get { return this.valueMemberID; }
        }
        
        [DataServiceDescription("Creater", Primary = false, Increment = false, IsTable = true)]
        public string Creater
        {
            set { this.creater = value; }
            get { return this.creater; }
        }
        
        [DataServiceDescription("CreateDate", Primary = false, Increment = false, IsTable = true)]
        public System.DateTime CreateDate
        {
            set { this.createDate = value; }
            get { return this.createDate; }
        }
        
        [DataServiceDescription("Modifier", Primary = false, Increment = false, IsTable = true)]
        public string Modifier
        {
            set { this.modifier = value; }
            get { return this.modifier; }
        }
        
        [DataServiceDescription("ModifyDate", Primary = false, Increment = false, IsTable = true)]
        public System.DateTime ModifyDate
        {
            set { this.modifyDate = value; }
            get { return this.modifyDate; }
        }
        
        /// <summary>
        /// IsTable = false separates these three properties from the columns of the table. Setting
        /// them on an instance gives no sign in this class that they are written.
        /// </summary>
        [DataServiceDescription("DataTableName", Primary = false, Increment = false, IsTable = false)]
        public string DataTableName
        {
            set { this.dataTableName = value; }
            get { return this.dataTableName; }
        }
        
        [DataServiceDescription("DisplayMember", Primary = false, Increment = false, IsTable = false)]
        public string DisplayMember
        {
            set { this.displayMember = value; }
            get { return this.displayMember; }
        }
        
        [DataServiceDescription("ValueMember", Primary = false, Increment = false, IsTable = false)]
        public string ValueMember
        {
            set { this.valueMember = value; }
            get { return this.valueMember; }
        }
        #endregion

        /// <summary>
        /// Column name strings for every attributed property, including the three flagged IsTable =
        /// false.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string ControlID_Member = "ControlID";
        public static string TableID_Member = "TableID";
        public static string DisplayMemberID_Member = "DisplayMemberID";
        public static string ValueMemberID_Member = "ValueMemberID";
        public static string Creater_Member = "Creater";
        public static string CreateDate_Member = "CreateDate";
        public static string Modifier_Member = "Modifier";
        public static string ModifyDate_Member = "ModifyDate";
        public static string DataTableName_Member = "DataTableName";
        public static string DisplayMember_Member = "DisplayMember";
        public static string ValueMember_Member = "ValueMember";
	}
}
