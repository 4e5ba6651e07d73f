// Stand-in for DevExpress: texts of the toolbar customization UI; a subclass set as Active replaces them.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraBars.Localization
{
    public enum BarString
    {
        AddOrRemove, BarAllItems, BarUnassignedItems, CustomizeButton, CustomizeWindowCaption, MenuAnimationFade,
        MenuAnimationNone, MenuAnimationRandom, MenuAnimationSlide, MenuAnimationSystem, MenuAnimationUnfold, NewMenuName,
        NewStatusBarName, NewToolbarCaption, NewToolbarCustomNameFormat, None, PopupMenuEditor, RenameToolbarCaption,
        ResetBar, ResetBarCaption, ResetButton, RibbonAllPages, RibbonGalleryFilter, RibbonGalleryFilterNone,
        RibbonToolbarAbove, RibbonToolbarAdd, RibbonToolbarBelow, RibbonToolbarMinimizeRibbon, RibbonToolbarRemove,
        RibbonUnassignedPages, ToolBarMenu, ToolbarNameCaption
    }

    public class BarLocalizer : XtraLocalizer
    {
        static BarLocalizer active;

        public static BarLocalizer Active { get { return active ?? (active = new BarLocalizer()); } set { active = value; } }

        public virtual string GetLocalizedString(BarString id)
        {
            return NameToText(id);
        }

        internal static string GetText(BarString id)
        {
            return Text(Active.GetLocalizedString(id), new BarLocalizer().GetLocalizedString(id));
        }
    }
}
