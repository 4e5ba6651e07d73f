namespace Ralletra.PMS.Models
{
    /// <summary>
    /// 滞纳金起算的到期日 (FeeCategory.DueDateType)
    /// </summary>
    public enum DueDateType
    {
        No = 1,               // 不指定：当月最后一天
        FixedDay = 2          // 指定当月的某天（FeeCategory.DueDay）
    }
}
