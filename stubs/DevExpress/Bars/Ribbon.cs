// Stand-in for DevExpress: the Ribbon namespace is only imported by the callers; one empty control keeps it present.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
    }
}
