// Stand-in for DevExpress: menu manager marker (a BarManager can be an editor's MenuManager).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
