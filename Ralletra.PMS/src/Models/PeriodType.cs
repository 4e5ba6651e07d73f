namespace Ralletra.PMS.Models
{
    /// <summary>
    /// 收费周期 (FeeStandard.PeriodType; FeeStandard.PeriodTypeList)
    /// </summary>
    public enum PeriodType
    {
        Monthly = 1,          // 每月一次
        BiMonthly = 2,        // 两月一次
        Quarterly = 3,        // 三月一次
        FourMonthly = 4,      // 四月一次
        FiveMonthly = 5,      // 五月一次
        HalfYearly = 6,       // 六月一次
        Yearly = 7,           // 每年一次
        Once = 8              // 只收一次
    }
}
