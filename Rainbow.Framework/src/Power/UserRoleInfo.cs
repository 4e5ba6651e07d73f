/*
 * Maps a user-role link joined with the role's name and remark. BaseEntity receives
 * "UserRoleRelation" and "vUserRoleInfo". UserID and RoleID are both Primary and IsTable=true, so
 * the key spans two columns. RoleName and Remark are IsTable=false.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 用户角色信息
	/// </summary>
	public class UserRoleInfo:BaseEntity
	{
         #region Init Entity

		private string userID = string.Empty;
		private string roleID = string.Empty;
		private string roleName= string.Empty;
        private string remark = string.Empty;

	    public UserRoleInfo():base("UserRoleRelation","vUserRoleInfo"){}

		[DataServiceDescriptionAttribute("userID",Primary = true,Increment=false,IsTable=true)] 
		public string UserID
		{
			get
			{
				return userID;
			}
			set
			{
				userID = value;
			}
		}

		[DataServiceDescriptionAttribute("roleID",Primary = true,Increment=false,IsTable=true)] 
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

		/// <summary>
		/// RoleName and Remark hold string.Empty until they are filled, so reading them never
		/// yields null by default.
		/// </summary>
		[DataServiceDescriptionAttribute("roleName",Primary = false,Increment=false,IsTable=false)] 
		public string RoleName
		{
			get
			{
				return roleName;
			}
			set
			{
				roleName = value;
			}
		}

		[DataServiceDescriptionAttribute("remark",Primary = false,Increment=false,IsTable=false)] 
		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
			}
		}


        #region Member Name Const

        /// <summary>
        /// The constants name the four properties exactly as declared.
        /// </summary>
        public static string UserID_Member="UserID";
        public static string RoleID_Member="RoleID";
        public static string RoleName_Member="RoleName";
        public static string Remark_Member="Remark";
        #endregion  
        #endregion
	}
}
