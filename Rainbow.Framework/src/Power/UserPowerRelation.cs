/*
 * Maps one user-to-permission row: an ID marked Primary and Increment, the UserID and PowerID
 * strings, and an IsUnpower flag, all four marked IsTable=true. BaseEntity receives
 * "UserPowerRelation" and an empty second string; the first is the same string UserPowerInfo uses.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 用户权限关系
	/// </summary>
	public class UserPowerRelation:BaseEntity
	{
         #region Init Entity

		private int iD=0;
		private string userID=string.Empty;
		private string powerID=string.Empty;
		/// <summary>
		/// Defaults to false, so a new relation has IsUnpower off until a caller sets it.
		/// </summary>
		private bool isUnpower=false;

	    public UserPowerRelation():base("UserPowerRelation",""){}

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

		[DataServiceDescriptionAttribute("isUnpower",Primary=false,Increment=false,IsTable=true)] 
		public bool IsUnpower
		{
			get
			{
				return isUnpower;
			}
			set
			{
				isUnpower = value;
			}
		}

        #region Member Name Const

        /// <summary>
        /// Each constant equals its property name, and the four constants cover every property.
        /// </summary>
        public static string ID_Member="ID";
        public static string UserID_Member="UserID";
        public static string PowerID_Member="PowerID";
        public static string IsUnpower_Member="IsUnpower";
        #endregion  
        #endregion
	}
}
