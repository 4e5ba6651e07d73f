/*
 * Maps one row linking a role to a permission: an integer ID marked Primary and Increment, plus
 * the RoleID and PowerID strings. The constructor passes "RolePowerRelation" and an empty second
 * string to BaseEntity, where RolePowerInfo passes "vRolePowerInfo" in the same slot.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 角色权限关系
	/// </summary>
	public class RolePowerRelation:BaseEntity
	{
         #region Init Entity

		private int iD=0;
		private string roleID=string.Empty;
		private string powerID=string.Empty;

	    public RolePowerRelation():base("RolePowerRelation",""){}

		[DataServiceDescriptionAttribute("ID",Primary=true,Increment=true,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("powerID",Primary=false,Increment=false,IsTable=true)] 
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

        #region Member Name Const

        /// <summary>
        /// Each constant spells its property's name exactly, so rename the two together.
        /// </summary>
        public static string ID_Member="ID";
        public static string RoleID_Member="RoleID";
        public static string PowerID_Member="PowerID";
        #endregion  
        #endregion
	}
}
