/*
 * Maps one custom list item for a control. The item is a ControlID and a Value string, together
 * with creator and modifier fields. Unlike the two other entities, AutoID is both the key and
 * auto-incremented, so this class sets no limit on how many rows share one ControlID. It relies on
 * BaseEntity, and its static strings name each column.
 */
using System;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.UI
{
    public class ListControlDataCustom : BaseEntity
    {
		#region Constructor

		public ListControlDataCustom() : base("UI_ListControlDataCustom", "")
		{
        }
		#endregion

        #region 私有字段
        private int autoID = 0;
        private string controlID = string.Empty;
        private string value = string.Empty;
        private string creater = string.Empty;
        private System.DateTime createDate = DateTime.Parse("1900-01-01");
        private string modifier = string.Empty;
        private System.DateTime modifyDate = DateTime.Parse("1900-01-01");
        #endregion

        #region		
        /// <summary>
        /// Both Primary and Increment are set here, so the key is the generated number and not the
        /// control's ID.
        /// </summary>
        [DataServiceDescription("AutoID", Primary = true, Increment = true, IsTable = true)]
        public int AutoID
        {
            set { this.autoID = value; }
            get { return this.autoID; }
        }
        
        /// <summary>
        /// Not part of the key, so one control can have several custom item rows.
        /// </summary>
        [DataServiceDescription("ControlID", Primary = false, Increment = false, IsTable = true)]
        public string ControlID
        {
            set { this.controlID = value; }
            get { return this.controlID; }
        }
        
        [DataServiceDescription("Value", Primary = false, Increment = false, IsTable = true)]
        public string Value
        {
            // The field is named value, so this.value is needed. Without it the assignment would
            // write the setter's implicit parameter to itself.
            set { this.value = value; }
            get { return this.value; }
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
        #endregion

        /// <summary>
        /// Column name strings matching the attribute names above.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string ControlID_Member = "ControlID";
        public static string Value_Member = "Value";
        public static string Creater_Member = "Creater";
        public static string CreateDate_Member = "CreateDate";
        public static string Modifier_Member = "Modifier";
        public static string ModifyDate_Member = "ModifyDate";
	}
}
