namespace Ralletra.PMS.Models
{
    /// <summary>
    /// 损耗方式 (FeeCategory.LossType)
    /// </summary>
    public enum LossType
    {
        Fixed = 1,            // 固定损耗
        Percent = 2,          // 按比例
        Input = 3             // 录入
    }
}
