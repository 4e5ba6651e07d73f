/*
 * Reads and rewrites the stored links between users, roles and powers. The Get methods each fill a
 * fresh collection, filtered by user or role where a key is given. A user's direct powers and
 * unpowers share one relation and are told apart by IsUnpower. Each Save method deletes the
 * existing rows for its key and then inserts one row per item in the given collection, so the
 * collection passed in replaces what was stored instead of adding to it.
 */
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
    /// <summary>
    /// 权限管理主要接口
    /// </summary>
    public static class PowerManager
    {
        #region Get

        /// <summary>
        /// 获取所有权限
        /// </summary>
        /// <returns></returns>
        public static BaseEntityCollection<PowerInfo> GetAllPowers()
        {
            // No filter is added, so every PowerInfo row is loaded.
            BaseEntityCollection<PowerInfo> powers = new BaseEntityCollection<PowerInfo>();
            powers.Fill();
            return powers;
        }

        public static BaseEntityCollection<RoleInfo> GetAllRoles()
        {
            // No filter is added, so every RoleInfo row is loaded.
            BaseEntityCollection<RoleInfo> roles = new BaseEntityCollection<RoleInfo>();
            roles.Fill();
            return roles;
        }

        /// <summary>
        /// 获取用户权限
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static BaseEntityCollection<UserPowerInfo> GetUserPowers(string userID)
        {
            BaseEntityCollection<UserPowerInfo> powers = new BaseEntityCollection<UserPowerInfo>();

            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserPowerInfo.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            // Only rows with IsUnpower false are returned, the counterpart of GetUserUnpowers;
            // reads go to UserPowerInfo while the Save methods write UserPowerRelation.
            filter.Add(new BaseEntityFilter(UserPowerInfo.IsUnpower_Member, false, BaseEntityCompareType.Equal, true));
            powers.Filter.Add(filter);

            powers.Fill();
            return powers;
        }

        /// <summary>
        /// 获取用户的角色权限
        /// </summary>
        /// <param name="roleID"></param>
        /// <returns></returns>
        public static BaseEntityCollection<RolePowerInfo> GetRolePowers(string roleID)
        {
            BaseEntityCollection<RolePowerInfo> powers = new BaseEntityCollection<RolePowerInfo>();

            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            // roleID is the only condition; rows come from RolePowerInfo, while SaveRolePowers
            // writes RolePowerRelation.
            filter.Add(new BaseEntityFilter(RolePowerInfo.RoleID_Member, roleID, BaseEntityCompareType.Equal, true));
            powers.Filter.Add(filter);

            powers.Fill();
            return powers;
        }

        /// <summary>
        /// 获取用户的排斥权限
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static BaseEntityCollection<UserPowerInfo> GetUserUnpowers(string userID)
        {
            BaseEntityCollection<UserPowerInfo> powers = new BaseEntityCollection<UserPowerInfo>();

            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserPowerInfo.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            // Same query as GetUserPowers except that only rows with IsUnpower true are returned.
            filter.Add(new BaseEntityFilter(UserPowerInfo.IsUnpower_Member, true, BaseEntityCompareType.Equal, true));
            powers.Filter.Add(filter);

            powers.Fill();
            return powers;
        }

        /// <summary>
        /// 获取用户角色
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static BaseEntityCollection<UserRoleInfo> GetUserRoles(string userID)
        {
            BaseEntityCollection<UserRoleInfo> roles = new BaseEntityCollection<UserRoleInfo>();

            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            // Reads UserRoleInfo rows for the user, while SaveUserRoles writes UserRoleRelation.
            filter.Add(new BaseEntityFilter(UserRoleInfo.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            roles.Filter.Add(filter);

            roles.Fill();
            return roles;
        }

        #endregion

        #region Save

        /// <summary>
        /// 保存用户的权限(用户跟权限的对应关系)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="powers"></param>
        public static void SaveUserPowers(string userID, BaseEntityCollection<PowerInfo> powers)
        {
            //删除旧数据
            BaseEntityCollection<UserPowerRelation> oldPowers = new BaseEntityCollection<UserPowerRelation>();
            BaseEntityFilterCollection oldfilter = new BaseEntityFilterCollection();
            oldfilter.Add(new BaseEntityFilter(UserPowerRelation.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            // Only the user's direct rows, those with IsUnpower false, are removed, so rows saved
            // by SaveUserUnpowers survive this call.
            oldfilter.Add(new BaseEntityFilter(UserPowerRelation.IsUnpower_Member, false, BaseEntityCompareType.Equal, true));
            oldPowers.Filter.Add(oldfilter);
            // Deletion runs before the inserts, so an empty powers collection leaves the user with
            // no direct power rows.
            oldPowers.Delete();

            //添加新数据
            foreach (PowerInfo info in powers)
            {
                UserPowerRelation power = new UserPowerRelation();
                power.UserID = userID;
                // Only PowerID is taken from each PowerInfo; its other fields are not stored in
                // the relation.
                power.PowerID = info.PowerID;
                power.IsUnpower = false;
                power.Insert();
            }            
        }


        /// <summary>
        /// 保存用户的权限(用户跟权限的对应关系)(用途:排斥权限)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="powers"></param>
        public static void SaveUserUnpowers(string userID, BaseEntityCollection<PowerInfo> powers)
        {
            //删除旧数据
            BaseEntityCollection<UserPowerRelation> oldPowers = new BaseEntityCollection<UserPowerRelation>();
            BaseEntityFilterCollection oldfilter = new BaseEntityFilterCollection();
            oldfilter.Add(new BaseEntityFilter(UserPowerRelation.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            // Mirror of SaveUserPowers limited to IsUnpower true, leaving the user's direct powers
            // in place.
            oldfilter.Add(new BaseEntityFilter(UserPowerRelation.IsUnpower_Member, true, BaseEntityCompareType.Equal, true));
            oldPowers.Filter.Add(oldfilter);
            oldPowers.Delete();

            //添加新数据
            foreach (PowerInfo info in powers)
            {
                UserPowerRelation power = new UserPowerRelation();
                power.UserID = userID;
                power.PowerID = info.PowerID;
                power.IsUnpower = true;
                power.Insert();
            }  
        }


        /// <summary>
        /// 保存用户的角色
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="roles"></param>
        public static void SaveUserRoles(string userID, BaseEntityCollection<RoleInfo> roles)
        {
            //删除旧数据
            BaseEntityCollection<UserRoleRelation> oldPowers = new BaseEntityCollection<UserRoleRelation>();
            BaseEntityFilterCollection oldfilter = new BaseEntityFilterCollection();
            // UserRoleRelation has no flag to split rows by kind, so every role row of the user is
            // removed before the new ones are inserted.
            oldfilter.Add(new BaseEntityFilter(UserRoleRelation.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            oldPowers.Filter.Add(oldfilter);
            oldPowers.Delete();

            //添加新数据
            foreach (RoleInfo info in roles)
            {
                UserRoleRelation power = new UserRoleRelation();
                power.UserID = userID;
                power.RoleID = info.RoleID;
                power.Insert();
            }
        }


        /// <summary>
        /// 保存角色的权限
        /// </summary>
        /// <param name="roleID"></param>
        /// <param name="powers"></param>
        public static void SaveRolePowers(string roleID, BaseEntityCollection<PowerInfo> powers)
        {
            //删除旧数据
            BaseEntityCollection<RolePowerRelation> oldPowers = new BaseEntityCollection<RolePowerRelation>();
            BaseEntityFilterCollection oldfilter = new BaseEntityFilterCollection();
            // Example: if role R had powers P1 and P2 and this call passes P2 and P3, the P1 and
            // P2 rows are deleted and P2 and P3 are inserted, leaving R with P2 and P3.
            oldfilter.Add(new BaseEntityFilter(RolePowerRelation.RoleID_Member, roleID, BaseEntityCompareType.Equal, true));
            oldPowers.Filter.Add(oldfilter);
            oldPowers.Delete();

            //添加新数据
            foreach (PowerInfo info in powers)
            {
                RolePowerRelation power = new RolePowerRelation();
                power.RoleID = roleID;
                power.PowerID = info.PowerID;
                power.Insert();
            }
        } 

        #endregion
    }
}
