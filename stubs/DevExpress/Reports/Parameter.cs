// Stand-in for DevExpress: the report-parameters namespace is only imported by the callers; one type keeps it present.
namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
    }
}
