/*
 * Describes one permission as seen for a user, combining the permission's own columns with the
 * per-user fields UserID and HavePower. The constructor hands BaseEntity "PowerInfo" and
 * "vUserRealPowerInfo". PowerID is the only Primary property. UserID and HavePower are the only
 * properties marked IsTable=false; all others are IsTable=true. Controls turns the comma-separated
 * ControlName into an array of names.
 */
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
	/// <summary>
	/// 用户实际权限信息
	/// </summary>
	public class UserRealPowerInfo:BaseEntity
	{
         #region Init Entity

		private string userID = string.Empty;
		private string powerID = string.Empty;
		private string powerName= string.Empty;
		private string parentID= string.Empty;
		private bool isPower = false;
		private bool isVisible= false;
        private string formName= string.Empty;
        private string controlName = string.Empty;
        /// <summary>
        /// Among these entities, ImageUrl, Model and OrderNo appear only in this class. OrderNo
        /// defaults to 0.
        /// </summary>
        private string imageUrl = string.Empty;
        private string model = string.Empty;
        private bool havePower = false;
        private int orderNo = 0;

	    public UserRealPowerInfo():base("PowerInfo","vUserRealPowerInfo"){}

		/// <summary>
		/// UserID here is neither Primary nor IsTable, unlike in UserRoleInfo and UserPowerInfo,
		/// where it is both.
		/// </summary>
		[DataServiceDescriptionAttribute("userID",Primary = false,Increment=false,IsTable=false)] 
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

		[DataServiceDescriptionAttribute("powerID",Primary = true,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("powerName",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("parentID",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("isPower",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("isVisible",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("formName",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("controlName",Primary = false,Increment=false,IsTable=true)] 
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

		[DataServiceDescriptionAttribute("imageUrl",Primary = false,Increment=false,IsTable=true)] 
		public string ImageUrl
		{
			get
			{
				return imageUrl;
			}
			set
			{
				imageUrl = value;
			}
		}

		[DataServiceDescriptionAttribute("model",Primary = false,Increment=false,IsTable=true)] 
		public string Model
		{
			get
			{
				return model;
			}
			set
			{
				model = value;
			}
		}

		/// <summary>
		/// HavePower is IsTable=false, like UserID, so it is flagged apart from the PowerInfo
		/// columns.
		/// </summary>
		[DataServiceDescriptionAttribute("havePower",Primary = false,Increment=false,IsTable=false)] 
		public bool HavePower
		{
			get
			{
				return havePower;
			}
			set
			{
				havePower = value;
			}
		}

		[DataServiceDescriptionAttribute("orderNo",Primary = false,Increment=false,IsTable=true)] 
		public int OrderNo
		{
			get
			{
				return orderNo;
			}
			set
			{
				orderNo = value;
			}
		}

        #endregion

        /// <summary>
        /// 权限对应的控件名称列表
        /// </summary>
        public string[] Controls
        {
            // Splits controlName on every comma, with no trimming and no removal of empty entries.
            // For example, "btnAdd,btnEdit" gives ["btnAdd","btnEdit"] and "a, b" gives ["a","
            // b"]. The default string.Empty gives a one-element array holding an empty string,
            // never an empty array. A new array is built on each read.
            get { return controlName.Split(','); }
        }

        #region Member Name Const

        /// <summary>
        /// Twelve constants name every attributed property. Controls has no constant because it has
        /// no attribute.
        /// </summary>
        public static string UserID_Member="UserID";
        public static string PowerID_Member="PowerID";
        public static string PowerName_Member="PowerName";
        public static string ParentID_Member="ParentID";
        public static string IsPower_Member="IsPower";
        public static string IsVisible_Member="IsVisible";
        public static string FormName_Member="FormName";
        public static string ControlName_Member="ControlName";
        public static string ImageUrl_Member="ImageUrl";
        public static string Model_Member="Model";
        public static string HavePower_Member="HavePower";
        public static string OrderNo_Member="OrderNo";
        #endregion  
	}
}
