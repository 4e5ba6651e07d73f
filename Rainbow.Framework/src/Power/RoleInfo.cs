/*
 * Entity for one role, holding a key, a name and a remark; PowerManager.GetAllRoles loads every
 * row, and SaveUserRoles copies only RoleID into UserRoleRelation rows.
 */
using Rainbow.Framework.ORM;
using Rainbow.Framework.Data;

namespace Rainbow.Framework.Power
{
    public class RoleInfo : BaseEntity
    {
        private string roleID = string.Empty;
        private string roleName = string.Empty;
        private string remark = string.Empty;

        public RoleInfo()
            : base("RoleInfo", "")
        {

        }

        /// <summary>
        /// RoleID is the primary key and is not marked Increment, unlike
        /// UserDataPowerRelation.AutoID, so its value comes from the caller.
        /// </summary>
        [DataServiceDescriptionAttribute("roleID", Primary = true, Increment = false, IsTable = true)]
        public string RoleID
        {
            get { return roleID; }
            set { roleID = value; }
        }

        [DataServiceDescriptionAttribute("roleName", Primary = false, Increment = false, IsTable = true)]
        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }

        [DataServiceDescriptionAttribute("remark", Primary = false, Increment = false, IsTable = true)]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        /// <summary>
        /// These strings name properties for BaseEntityFilter, in the same pattern as the other
        /// entities.
        /// </summary>
        public static string RoleID_Member = "RoleID";
        public static string RoleName_Member = "RoleName";
        public static string Remark_Member = "Remark";
    }
}
