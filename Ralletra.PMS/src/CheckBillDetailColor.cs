/*
 * Inherits every colour from DistributionBillDetailColor and overrides none of them.
 */
namespace Ralletra.PMS
{
    public class CheckBillDetailColor : DistributionBillDetailColor
    {

    }
}
