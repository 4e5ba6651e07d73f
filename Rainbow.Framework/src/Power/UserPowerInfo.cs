/*
 * Carries one user-to-permission assignment joined with the permission's details, including the
 * IsUnpower flag. The constructor gives BaseEntity "UserPowerRelation" and "vUserPowerInfo"; the
 * first matches the string UserPowerRelation uses. Of the nine properties, only UserID is marked
 * IsTable=true, and it is also the only one marked Primary. PowerID and IsUnpower are
 * IsTable=false here, while UserPowerRelation marks them IsTable=true.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// VUserPower
	/// </summary>
	public class UserPowerInfo:BaseEntity
	{
         #region Init Entity

		/// <summary>
		/// Fields default to string.Empty or false, so an unfilled instance reports no user and no
		/// permission, with every flag off.
		/// </summary>
		private string userID=string.Empty;
		private bool isUnpower=false;
		private string powerID=string.Empty;
		private string powerName= string.Empty;
		private string parentID= string.Empty;
		private bool isPower = false;
		private bool isVisible = false;
        private string formName= string.Empty;
        private string controlName= string.Empty;

	    public UserPowerInfo():base("UserPowerRelation","vUserPowerInfo"){}

		/// <summary>
		/// UserID alone is flagged Primary, whereas RolePowerInfo marks none of its properties
		/// Primary.
		/// </summary>
		[DataServiceDescriptionAttribute("userID",Primary=true,Increment=false,IsTable=true)] 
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

		/// <summary>
		/// The class never relates IsUnpower to IsPower; each flag is set and read on its own.
		/// </summary>
		[DataServiceDescriptionAttribute("isUnpower",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("powerID",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("powerName",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("parentID",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("isPower",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("isVisible",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("formName",Primary=false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("controlName",Primary=false,Increment=false,IsTable=false)] 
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
        /// The constants hold the names of all nine properties in declaration order, for code that
        /// refers to members by string.
        /// </summary>
        public static string UserID_Member="UserID";
        public static string IsUnpower_Member="IsUnpower";
        public static string PowerID_Member="PowerID";
        public static string PowerName_Member="PowerName";
        public static string ParentID_Member="ParentID";
        public static string IsPower_Member="IsPower";
        public static string IsVisible_Member="IsVisible";
        public static string FormName_Member="FormName";
        public static string ControlName_Member="ControlName";
        #endregion  
        #endregion
	}
}
