// Stand-in for DevExpress: summary kinds of grid footers.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
