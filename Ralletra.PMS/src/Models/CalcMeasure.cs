namespace Ralletra.PMS.Models
{
    /// <summary>
    /// 计量方式 (FeeStandard.MeasureType; FeeStandard.MeasureTypeList)
    /// </summary>
    public enum CalcMeasure
    {
        PerHousehold = 1,     // 按户收取
        Population = 2,       // 人口数
        Area = 3,             // 收费面积
        CustomA = 4,          // 自定义A
        CustomB = 5,          // 自定义B
        Meter = 6             // 抄表（按抄表项目读数）
    }
}
