// Stand-in for DevExpress: DockManager and DockPanel (panels are plain controls whose Visible the caller switches).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Control
    {
    }

    public class DockManager : Component
    {
        private readonly Collection<DockPanel> _panels = new Collection<DockPanel>();

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Collection<DockPanel> Panels { get { return _panels; } }
    }
}
