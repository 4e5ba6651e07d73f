namespace Ralletra.PMS.Localization.Dev.Chinese {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceUtils {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceUtils() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ralletra.PMS.Localization.Dev.Chinese.ResourceUtils", typeof(ResourceUtils).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ActionPress {
            get {
                return ResourceManager.GetString("ActionPress", resourceCulture);
            }
        }
        
        internal static string BarDockControlBottom {
            get {
                return ResourceManager.GetString("BarDockControlBottom", resourceCulture);
            }
        }
        
        internal static string BarDockControlLeft {
            get {
                return ResourceManager.GetString("BarDockControlLeft", resourceCulture);
            }
        }
        
        internal static string BarDockControlRight {
            get {
                return ResourceManager.GetString("BarDockControlRight", resourceCulture);
            }
        }
        
        internal static string BarDockControlTop {
            get {
                return ResourceManager.GetString("BarDockControlTop", resourceCulture);
            }
        }
        
        internal static string BarLinkCaption {
            get {
                return ResourceManager.GetString("BarLinkCaption", resourceCulture);
            }
        }
        
        internal static string BarLinkClick {
            get {
                return ResourceManager.GetString("BarLinkClick", resourceCulture);
            }
        }
        
        internal static string BarLinkEdit {
            get {
                return ResourceManager.GetString("BarLinkEdit", resourceCulture);
            }
        }
        
        internal static string BarLinkMenuClose {
            get {
                return ResourceManager.GetString("BarLinkMenuClose", resourceCulture);
            }
        }
        
        internal static string BarLinkMenuOpen {
            get {
                return ResourceManager.GetString("BarLinkMenuOpen", resourceCulture);
            }
        }
        
        internal static string BarLinkStatic {
            get {
                return ResourceManager.GetString("BarLinkStatic", resourceCulture);
            }
        }
        
        internal static string ButtonClose {
            get {
                return ResourceManager.GetString("ButtonClose", resourceCulture);
            }
        }
        
        internal static string ButtonOpen {
            get {
                return ResourceManager.GetString("ButtonOpen", resourceCulture);
            }
        }
        
        internal static string ButtonPush {
            get {
                return ResourceManager.GetString("ButtonPush", resourceCulture);
            }
        }
        
        internal static string CheckEditCheck {
            get {
                return ResourceManager.GetString("CheckEditCheck", resourceCulture);
            }
        }
        
        internal static string CheckEditUncheck {
            get {
                return ResourceManager.GetString("CheckEditUncheck", resourceCulture);
            }
        }
        
        internal static string DescScrollAreaDown {
            get {
                return ResourceManager.GetString("DescScrollAreaDown", resourceCulture);
            }
        }
        
        internal static string DescScrollAreaLeft {
            get {
                return ResourceManager.GetString("DescScrollAreaLeft", resourceCulture);
            }
        }
        
        internal static string DescScrollAreaRight {
            get {
                return ResourceManager.GetString("DescScrollAreaRight", resourceCulture);
            }
        }
        
        internal static string DescScrollAreaUp {
            get {
                return ResourceManager.GetString("DescScrollAreaUp", resourceCulture);
            }
        }
        
        internal static string DescScrollColumnLeft {
            get {
                return ResourceManager.GetString("DescScrollColumnLeft", resourceCulture);
            }
        }
        
        internal static string DescScrollColumnRight {
            get {
                return ResourceManager.GetString("DescScrollColumnRight", resourceCulture);
            }
        }
        
        internal static string DescScrollHorzIndicator {
            get {
                return ResourceManager.GetString("DescScrollHorzIndicator", resourceCulture);
            }
        }
        
        internal static string DescScrollLineDown {
            get {
                return ResourceManager.GetString("DescScrollLineDown", resourceCulture);
            }
        }
        
        internal static string DescScrollLineUp {
            get {
                return ResourceManager.GetString("DescScrollLineUp", resourceCulture);
            }
        }
        
        internal static string DescScrollVertIndicator {
            get {
                return ResourceManager.GetString("DescScrollVertIndicator", resourceCulture);
            }
        }
        
        internal static string GridCardCollapse {
            get {
                return ResourceManager.GetString("GridCardCollapse", resourceCulture);
            }
        }
        
        internal static string GridCardExpand {
            get {
                return ResourceManager.GetString("GridCardExpand", resourceCulture);
            }
        }
        
        internal static string GridCell {
            get {
                return ResourceManager.GetString("GridCell", resourceCulture);
            }
        }
        
        internal static string GridCellEdit {
            get {
                return ResourceManager.GetString("GridCellEdit", resourceCulture);
            }
        }
        
        internal static string GridCellFocus {
            get {
                return ResourceManager.GetString("GridCellFocus", resourceCulture);
            }
        }
        
        internal static string GridColumnSortAscending {
            get {
                return ResourceManager.GetString("GridColumnSortAscending", resourceCulture);
            }
        }
        
        internal static string GridColumnSortDescending {
            get {
                return ResourceManager.GetString("GridColumnSortDescending", resourceCulture);
            }
        }
        
        internal static string GridColumnSortNone {
            get {
                return ResourceManager.GetString("GridColumnSortNone", resourceCulture);
            }
        }
        
        internal static string GridDataPanel {
            get {
                return ResourceManager.GetString("GridDataPanel", resourceCulture);
            }
        }
        
        internal static string GridDataRowCollapse {
            get {
                return ResourceManager.GetString("GridDataRowCollapse", resourceCulture);
            }
        }
        
        internal static string GridDataRowExpand {
            get {
                return ResourceManager.GetString("GridDataRowExpand", resourceCulture);
            }
        }
        
        internal static string GridFilterRow {
            get {
                return ResourceManager.GetString("GridFilterRow", resourceCulture);
            }
        }
        
        internal static string GridHeaderPanel {
            get {
                return ResourceManager.GetString("GridHeaderPanel", resourceCulture);
            }
        }
        
        internal static string GridNewItemRow {
            get {
                return ResourceManager.GetString("GridNewItemRow", resourceCulture);
            }
        }
        
        internal static string GridRow {
            get {
                return ResourceManager.GetString("GridRow", resourceCulture);
            }
        }
        
        internal static string GridRowActivate {
            get {
                return ResourceManager.GetString("GridRowActivate", resourceCulture);
            }
        }
        
        internal static string GridRowCollapse {
            get {
                return ResourceManager.GetString("GridRowCollapse", resourceCulture);
            }
        }
        
        internal static string GridRowExpand {
            get {
                return ResourceManager.GetString("GridRowExpand", resourceCulture);
            }
        }
        
        internal static string MouseDoubleClick {
            get {
                return ResourceManager.GetString("MouseDoubleClick", resourceCulture);
            }
        }
        
        internal static string NameScroll {
            get {
                return ResourceManager.GetString("NameScroll", resourceCulture);
            }
        }
        
        internal static string NameScrollAreaDown {
            get {
                return ResourceManager.GetString("NameScrollAreaDown", resourceCulture);
            }
        }
        
        internal static string NameScrollAreaLeft {
            get {
                return ResourceManager.GetString("NameScrollAreaLeft", resourceCulture);
            }
        }
        
        internal static string NameScrollAreaRight {
            get {
                return ResourceManager.GetString("NameScrollAreaRight", resourceCulture);
            }
        }
        
        internal static string NameScrollAreaUp {
            get {
                return ResourceManager.GetString("NameScrollAreaUp", resourceCulture);
            }
        }
        
        internal static string NameScrollColumnLeft {
            get {
                return ResourceManager.GetString("NameScrollColumnLeft", resourceCulture);
            }
        }
        
        internal static string NameScrollColumnRight {
            get {
                return ResourceManager.GetString("NameScrollColumnRight", resourceCulture);
            }
        }
        
        internal static string NameScrollIndicator {
            get {
                return ResourceManager.GetString("NameScrollIndicator", resourceCulture);
            }
        }
        
        internal static string NameScrollLineDown {
            get {
                return ResourceManager.GetString("NameScrollLineDown", resourceCulture);
            }
        }
        
        internal static string NameScrollLineUp {
            get {
                return ResourceManager.GetString("NameScrollLineUp", resourceCulture);
            }
        }
        
        internal static string NavBarGroupCollapse {
            get {
                return ResourceManager.GetString("NavBarGroupCollapse", resourceCulture);
            }
        }
        
        internal static string NavBarGroupExpand {
            get {
                return ResourceManager.GetString("NavBarGroupExpand", resourceCulture);
            }
        }
        
        internal static string NavBarItemClick {
            get {
                return ResourceManager.GetString("NavBarItemClick", resourceCulture);
            }
        }
        
        internal static string NavBarScrollDown {
            get {
                return ResourceManager.GetString("NavBarScrollDown", resourceCulture);
            }
        }
        
        internal static string NavBarScrollUp {
            get {
                return ResourceManager.GetString("NavBarScrollUp", resourceCulture);
            }
        }
        
        internal static string OpenKeyboardShortcut {
            get {
                return ResourceManager.GetString("OpenKeyboardShortcut", resourceCulture);
            }
        }
        
        internal static string ScrollableControlDefaultAction {
            get {
                return ResourceManager.GetString("ScrollableControlDefaultAction", resourceCulture);
            }
        }
        
        internal static string ScrollableControlDescription {
            get {
                return ResourceManager.GetString("ScrollableControlDescription", resourceCulture);
            }
        }
        
        internal static string SpinBox {
            get {
                return ResourceManager.GetString("SpinBox", resourceCulture);
            }
        }
        
        internal static string SpinDownButton {
            get {
                return ResourceManager.GetString("SpinDownButton", resourceCulture);
            }
        }
        
        internal static string SpinLeftButton {
            get {
                return ResourceManager.GetString("SpinLeftButton", resourceCulture);
            }
        }
        
        internal static string SpinRightButton {
            get {
                return ResourceManager.GetString("SpinRightButton", resourceCulture);
            }
        }
        
        internal static string SpinUpButton {
            get {
                return ResourceManager.GetString("SpinUpButton", resourceCulture);
            }
        }
        
        internal static string TabSwitch {
            get {
                return ResourceManager.GetString("TabSwitch", resourceCulture);
            }
        }
        
        internal static string TreeListCellEdit {
            get {
                return ResourceManager.GetString("TreeListCellEdit", resourceCulture);
            }
        }
        
        internal static string TreeListColumnSortAscending {
            get {
                return ResourceManager.GetString("TreeListColumnSortAscending", resourceCulture);
            }
        }
        
        internal static string TreeListColumnSortDescending {
            get {
                return ResourceManager.GetString("TreeListColumnSortDescending", resourceCulture);
            }
        }
        
        internal static string TreeListColumnSortNone {
            get {
                return ResourceManager.GetString("TreeListColumnSortNone", resourceCulture);
            }
        }
        
        internal static string TreeListDataPanel {
            get {
                return ResourceManager.GetString("TreeListDataPanel", resourceCulture);
            }
        }
        
        internal static string TreeListHeaderPanel {
            get {
                return ResourceManager.GetString("TreeListHeaderPanel", resourceCulture);
            }
        }
        
        internal static string TreeListNode {
            get {
                return ResourceManager.GetString("TreeListNode", resourceCulture);
            }
        }
        
        internal static string TreeListNodeCell {
            get {
                return ResourceManager.GetString("TreeListNodeCell", resourceCulture);
            }
        }
        
        internal static string TreeListNodeCollapse {
            get {
                return ResourceManager.GetString("TreeListNodeCollapse", resourceCulture);
            }
        }
        
        internal static string TreeListNodeExpand {
            get {
                return ResourceManager.GetString("TreeListNodeExpand", resourceCulture);
            }
        }
        
        internal static string TreelistRowActivate {
            get {
                return ResourceManager.GetString("TreelistRowActivate", resourceCulture);
            }
        }
    }
}
