// Stand-in for DevExpress: accessibility texts localizer.
using DevExpress.Utils.Localization;

namespace DevExpress.Accessibility
{
    public enum AccStringId
    {
        ActionPress, BarDockControlBottom, BarDockControlLeft, BarDockControlRight, BarDockControlTop, BarLinkCaption, BarLinkClick, BarLinkEdit, BarLinkMenuClose, BarLinkMenuOpen, BarLinkStatic, ButtonClose, ButtonOpen, ButtonPush, CheckEditCheck, CheckEditUncheck, DescScrollAreaDown, DescScrollAreaLeft, DescScrollAreaRight, DescScrollAreaUp, DescScrollColumnLeft, DescScrollColumnRight, DescScrollHorzIndicator, DescScrollLineDown, DescScrollLineUp, DescScrollVertIndicator, GridCardCollapse, GridCardExpand, GridCell, GridCellEdit, GridCellFocus, GridColumnSortAscending, GridColumnSortDescending, GridColumnSortNone, GridDataPanel, GridDataRowCollapse, GridDataRowExpand, GridFilterRow, GridHeaderPanel, GridNewItemRow, GridRow, GridRowActivate, GridRowCollapse, GridRowExpand, MouseDoubleClick, NameScroll, NameScrollAreaDown, NameScrollAreaLeft, NameScrollAreaRight, NameScrollAreaUp, NameScrollColumnLeft, NameScrollColumnRight, NameScrollIndicator, NameScrollLineDown, NameScrollLineUp, NavBarGroupCollapse, NavBarGroupExpand, NavBarItemClick, NavBarScrollDown, NavBarScrollUp, OpenKeyboardShortcut, ScrollableControlDefaultAction, ScrollableControlDescription, SpinBox, SpinDownButton, SpinLeftButton, SpinRightButton, SpinUpButton, TabSwitch, TreeListCellEdit, TreeListColumnSortAscending, TreeListColumnSortDescending, TreeListColumnSortNone, TreeListDataPanel, TreeListHeaderPanel, TreeListNode, TreeListNodeCell, TreeListNodeCollapse, TreeListNodeExpand, TreelistRowActivate
    }

    public class AccLocalizer : XtraLocalizer
    {
        static AccLocalizer active;

        public static AccLocalizer Active { get { return active ?? (active = new AccLocalizer()); } set { active = value; } }

        public virtual string GetLocalizedString(AccStringId id)
        {
            return NameToText(id);
        }

        internal static string GetText(AccStringId id)
        {
            return Text(Active.GetLocalizedString(id), new AccLocalizer().GetLocalizedString(id));
        }
    }
}
