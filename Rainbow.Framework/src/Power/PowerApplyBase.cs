/*
 * Base for the applier that PowerApply forwards to; Apply does nothing here, so subclasses
 * override it and use the two query helpers, which read UserRealPowerInfo rows for a model, user
 * and form, sorted by OrderNo ascending.
 */
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Power
{
    public class PowerApplyBase
    {
        public virtual void Apply(string model, string userID, object target)
        {
            
        }

        /// <summary>
        /// Keeps only rows whose HavePower equals 1, and matches the form name with the End
        /// comparison type rather than the Equal used by GetUserPower.
        /// </summary>
        protected BaseEntityCollection<UserRealPowerInfo> GetUserHavePower(string model, string userID, string formID)
        {
            BaseEntityCollection<UserRealPowerInfo> powers = new BaseEntityCollection<UserRealPowerInfo>();
            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.Model_Member, model, BaseEntityCompareType.Equal, true));
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.FormName_Member, formID, BaseEntityCompareType.End, true));
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.HavePower_Member, 1, BaseEntityCompareType.Equal, true));
            powers.Filter.Add(filter);
            // The OrderNo sort is added before Fill, so the rows are loaded in that order.
            powers.Order.Add(UserRealPowerInfo.OrderNo_Member, Rainbow.Framework.ORM.BaseEntitySortType.Ascending);
            powers.Fill();
            return powers;
        }

        /// <summary>
        /// Unlike GetUserHavePower, this keeps rows whatever their HavePower value and needs the
        /// form name to be equal to formID.
        /// </summary>
        protected BaseEntityCollection<UserRealPowerInfo> GetUserPower(string model, string userID, string formID)
        {
            BaseEntityCollection<UserRealPowerInfo> powers = new BaseEntityCollection<UserRealPowerInfo>();
            BaseEntityFilterCollection filter = new BaseEntityFilterCollection();
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.Model_Member, model, BaseEntityCompareType.Equal, true));
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.UserID_Member, userID, BaseEntityCompareType.Equal, true));
            filter.Add(new BaseEntityFilter(UserRealPowerInfo.FormName_Member, formID, BaseEntityCompareType.Equal, true));
            powers.Filter.Add(filter);
            powers.Order.Add(UserRealPowerInfo.OrderNo_Member, Rainbow.Framework.ORM.BaseEntitySortType.Ascending);
            powers.Fill();
            return powers;
        }
    }
}
