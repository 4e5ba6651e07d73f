/*
 * Maps the bare user-to-role link: an integer ID marked Increment, plus the UserID and RoleID
 * strings, all marked IsTable=true. BaseEntity receives "UserRoleRelation" and an empty second
 * string; the first matches the string UserRoleInfo uses.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 用户角色关系
	/// </summary>
	public class UserRoleRelation:BaseEntity
	{
        #region Init Entity

		/// <summary>
		/// The ID starts at 0 and the strings start at string.Empty.
		/// </summary>
		private int iD=0;
		private string userID=string.Empty;
		private string roleID=string.Empty;

	    public UserRoleRelation():base("UserRoleRelation",""){}

		[DataServiceDescriptionAttribute("ID",Primary=false,Increment=true,IsTable=true)] 
		public int ID
		{
			get
			{
				return iD;
			}
			set
			{
				iD = value;
			}
		}

		[DataServiceDescriptionAttribute("userID",Primary=false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("roleID",Primary=false,Increment=false,IsTable=true)] 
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

        #region Member Name Const

        /// <summary>
        /// Each constant matches its property name, so rename them together.
        /// </summary>
        public static string ID_Member="ID";
        public static string UserID_Member="UserID";
        public static string RoleID_Member="RoleID";
        #endregion  
        #endregion
	}
}
