// Stand-in for DevExpress: the printing system of a report (only its margins-warning switch is used).
namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase
    {
        public PrintingSystemBase()
        {
            ShowMarginsWarning = true;
        }

        public bool ShowMarginsWarning { get; set; }
    }
}
