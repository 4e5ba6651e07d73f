/*
 * Entity for one stored data-power entry of a user, read by DataPowerApply.Apply: ItemID names a
 * department when IsDept is true and a user otherwise.
 */
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.DataPower
{
    public class UserDataPowerRelation : BaseEntity
    {
        private int autoID = 0;
        private string userID = string.Empty;
        private string itemID = string.Empty;
        private bool isDept = false;

        public UserDataPowerRelation()
            : base("UserDataPowerRelation", "")
        {
            
        }

        /// <summary>
        /// AutoID is the primary key and is marked Increment, which is why Apply's fallback entry
        /// sets only UserID, ItemID and IsDept.
        /// </summary>
        [DataServiceDescriptionAttribute("autoID", Primary=true, Increment=true, IsTable=true)]
        public int AutoID
        {
            get { return autoID; }
            set { autoID = value; }
        }

        [DataServiceDescriptionAttribute("userID", Primary = false, Increment = false, IsTable = true)]
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// With IsDept true, an empty ItemID makes Apply use the user's own DeptID instead.
        /// </summary>
        [DataServiceDescriptionAttribute("itemID", Primary = false, Increment = false, IsTable = true)]
        public string ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }

        [DataServiceDescriptionAttribute("isDept", Primary = false, Increment = false, IsTable = true)]
        public bool IsDept
        {
            get { return isDept; }
            set { isDept = value; }
        }

        /// <summary>
        /// These strings name properties for BaseEntityFilter, as Apply does with UserID_Member
        /// when loading a user's rows.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string UserID_Member = "UserID";
        public static string ItemID_Member = "ItemID";
        public static string IsDept_Member = "IsDept";
    }
}
