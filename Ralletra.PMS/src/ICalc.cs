/*
 * A single-method contract that returns a double computed from two doubles and a string.
 */
namespace Ralletra.PMS
{
    public interface ICalc
    {
        double Calc(double 数量, double 单价, string 业主编号);
    }
}
