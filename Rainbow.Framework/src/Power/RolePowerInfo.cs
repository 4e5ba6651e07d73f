/*
 * Holds one role-to-permission row together with the permission's details, as a BaseEntity whose
 * properties carry DataServiceDescriptionAttribute markings. The constructor hands BaseEntity the
 * strings "RolePowerRelation" and "vRolePowerInfo". The first of these is the same string that
 * RolePowerRelation passes. Only RoleID and PowerID are marked IsTable=true, the other six
 * properties are IsTable=false, and no property is marked Primary.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 角色权限信息
	/// </summary>
	public class RolePowerInfo:BaseEntity
	{
         #region Init Entity

		/// <summary>
		/// Each string field starts as string.Empty and each bool as false, so a new instance
		/// returns no nulls from its getters unless a caller assigns null.
		/// </summary>
		private string roleID = string.Empty;
		private string powerID = string.Empty;
		private string powerName= string.Empty;
		private string parentID= string.Empty;
		private bool isPower = false;
		private bool isVisible = false;
        private string formName= string.Empty;
        private string controlName = string.Empty;

	    public RolePowerInfo():base("RolePowerRelation","vRolePowerInfo"){}

		/// <summary>
		/// The attribute's first argument is the column name. It differs from the property name
		/// only in the case of its first letter, so a rename has to update both.
		/// </summary>
		[DataServiceDescriptionAttribute("roleID",Primary = false,Increment=false,IsTable=true)] 
		public string RoleID
		{
			get
			{
				return roleID;
			}
			set
			{
				roleID = value;
			}
		}

		[DataServiceDescriptionAttribute("powerID",Primary = false,Increment=false,IsTable=true)] 
		public string PowerID
		{
			get
			{
				return powerID;
			}
			set
			{
				powerID = value;
			}
		}

		[DataServiceDescriptionAttribute("powerName",Primary = false,Increment=false,IsTable=false)] 
		public string PowerName
		{
			get
			{
				return powerName;
			}
			set
			{
				powerName = value;
			}
		}

		[DataServiceDescriptionAttribute("parentID",Primary = false,Increment=false,IsTable=false)] 
		public string ParentID
		{
			get
			{
				return parentID;
			}
			set
			{
				parentID = value;
			}
		}

		[DataServiceDescriptionAttribute("isPower",Primary = false,Increment=false,IsTable=false)] 
		public bool IsPower
		{
			get
			{
				return isPower;
			}
			set
			{
				isPower = value;
			}
		}

		[DataServiceDescriptionAttribute("isVisible",Primary = false,Increment=false,IsTable=false)] 
		public bool IsVisible
		{
			get
			{
				return isVisible;
			}
			set
			{
				isVisible = value;
			}
		}

        [DataServiceDescriptionAttribute("formName", Primary = false, Increment = false, IsTable = false)]
        public string FormName
        {
            get
            {
                return formName;
            }
            set
            {
                formName = value;
            }
        }

        [DataServiceDescriptionAttribute("controlName", Primary = false, Increment = false, IsTable = false)]
        public string ControlName
        {
            get
            {
                return controlName;
            }
            set
            {
                controlName = value;
            }
        } 


        #region Member Name Const

        /// <summary>
        /// These static fields hold the exact property names as strings, so code can name a member
        /// without a literal. Each one must change whenever its property is renamed.
        /// </summary>
        public static string RoleID_Member="RoleID";
        public static string PowerID_Member="PowerID";
        public static string PowerName_Member="PowerName";
		public static string ParentID_Member="ParentID";
		public static string IsPower_Member="IsPower";
        public static string IsVisible_Member = "IsVisible";
        public static string FormName_Member = "FormName";
        public static string ControlName_Member = "ControlName";
        #endregion  
        #endregion
	}
}
