/*
 * Base for the applier that DataPowerApply forwards grid and control calls to; both virtual
 * methods do nothing here, so a subclass has to override them for any effect, and GetUserDataPower
 * gives subclasses the user's stored settings for one form.
 */
using Rainbow.Framework.Base;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.DataPower
{
    public class DataPowerApplyBase
    {
        public DataPowerApplyBase()
        {

        }
        public virtual void ApplyToGrid(IUserInfo user, object form, object target)
        {

        }

        public virtual void ApplyToControl(IUserInfo user, object form, object target)
        {

        }

        /// <summary>
        /// 获取用户某一界面(一般用在详细界面)的权限控制
        /// </summary>
        /// <param name="user"></param>
        /// <param name="formType"></param>
        /// <returns></returns>
        protected BaseEntityCollection<UserEditDataPowerRelation> GetUserDataPower(IUserInfo user, string formType)
        {
            BaseEntityCollection<UserEditDataPowerRelation> powers = new BaseEntityCollection<UserEditDataPowerRelation>();
            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserEditDataPowerRelation.UserID_Member, user.UserID, BaseEntityCompareType.Equal, true));
            filter.Add(new BaseEntityFilter(UserEditDataPowerRelation.FormType_Member, formType, BaseEntityCompareType.Equal, true));
            // Rows are selected for this user and this form type together, and the collection is
            // filled before it is returned, unlike DataPowerApply.Apply, which leaves filling to
            // its caller.
            powers.Filter.Add(filter);
            powers.Fill();
            return powers;
        } 
    }
}
