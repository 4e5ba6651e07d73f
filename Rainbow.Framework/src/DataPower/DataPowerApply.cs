/*
 * Narrows an entity collection's query to the records a user may see, judged by the "Creater"
 * field, and forwards grid and control work to a pluggable applier. Apply reads the user's
 * UserDataPowerRelation rows and turns each row into one or more OR'd "Creater" conditions. It
 * uses the shared Users list to expand department entries into their members, then appends the
 * conditions to the collection's filter without filling it. Users must be set before Apply meets a
 * department entry, and PowerApplyer must be set before either forwarding method is called.
 */
using Rainbow.Framework.ORM;
using Rainbow.Framework.Base;

namespace Rainbow.Framework.DataPower
{
    /// <summary>
    /// Because the class is generic, each pair of type arguments gets its own copy of the static
    /// Users and PowerApplyer values.
    /// </summary>
    public static class DataPowerApply<TBaseEntity, TUserInfo> where TBaseEntity : BaseEntity, new()
                                                 where TUserInfo : BaseEntity, IUserInfo, new()
    {
        private static BaseEntityCollection<TUserInfo> _users;
        public static BaseEntityCollection<TUserInfo> Users
        {
            get { return DataPowerApply<TBaseEntity, TUserInfo>._users; }
            set { DataPowerApply<TBaseEntity, TUserInfo>._users = value; }
        }
        private static DataPowerApplyBase _powerApplyer;
        public static DataPowerApplyBase PowerApplyer
        {
            get { return _powerApplyer; }
            set { _powerApplyer = value; }
        }
        public static void Apply(IUserInfo user, BaseEntityCollection<TBaseEntity> collection)
        {
            string fieldName = "Creater";
            BaseEntityCollection<UserDataPowerRelation> postDataPowers = new BaseEntityCollection<UserDataPowerRelation>();
            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserDataPowerRelation.UserID_Member, user.UserID, BaseEntityCompareType.Equal, true));
            postDataPowers.Filter.Add(filter);
            postDataPowers.Fill();
            // A user with no stored rows falls back to one personal entry naming themself, so only
            // records they created pass the filter.
            if (postDataPowers.Count == 0)
            {
                UserDataPowerRelation userPower = new UserDataPowerRelation();
                userPower.UserID = user.UserID;
                userPower.ItemID = user.UserID;
                userPower.IsDept = false;
                postDataPowers.Add(userPower);
            }
            BaseEntityFilterCollection postFilter = new BaseEntityFilterCollection();
            foreach (UserDataPowerRelation post in postDataPowers)
            {
                if (post.IsDept)        // 部门级
                {
                    string deptID = post.ItemID;
                    // An empty ItemID on a department entry stands for the user's own department.
                    if (string.IsNullOrEmpty(post.ItemID))
                    {
                        deptID = user.DeptID;
                    }

                    // Example: for a department entry with empty ItemID, a user in D1, and Users
                    // holding A and B in D1, this adds Creater = A OR Creater = B; a department
                    // with no members in Users adds nothing.
                    foreach (TUserInfo postUser in FindUserInfo(deptID))
                    {
                        BaseEntityFilter tempFilter = new BaseEntityFilter(fieldName, postUser.UserID, BaseEntityCompareType.Equal, true);
                        tempFilter.LogicType = BaseEntityLogicType.OR;
                        postFilter.Add(tempFilter);
                    }
                }
                else                    // 个人级
                {
                    BaseEntityFilter tempFilter = new BaseEntityFilter(fieldName, post.ItemID, BaseEntityCompareType.Equal, true);
                    tempFilter.LogicType = BaseEntityLogicType.OR;
                    postFilter.Add(tempFilter);
                }
            }
            // Only the filter is changed here; the caller still has to fill the collection for
            // these conditions to take effect.
            collection.Filter.Add(postFilter);
        }
        // 查询指定部门的所有用户ID集合
        private static BaseEntityCollection<TUserInfo> FindUserInfo(string deptID)
        {
            BaseEntityCollection<TUserInfo> users = new BaseEntityCollection<TUserInfo>();
            // Department IDs are matched with a case-sensitive string.Compare, and a fresh
            // collection is returned, so Users itself is left unchanged.
            foreach (TUserInfo user in _users)
            {
                if (string.Compare(user.DeptID, deptID) == 0)
                {
                    users.Add(user);
                }
            }
            return users;
        }
        public static void ApplyToGrid(IUserInfo user, object form, object target)
        {
            _powerApplyer.ApplyToGrid(user, form, target);
        }
        public static void ApplyToControl(IUserInfo user, object form, object target)
        {
            _powerApplyer.ApplyToControl(user, form, target);
        }
    }
}
