// Stand-in for DevExpress: texts of the navigation bar; a subclass set as Active replaces them.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraNavBar
{
    /// <summary>The callers name no member; the stand-in's control shows no built-in text.</summary>
    public enum NavBarStringId
    {
        None
    }

    public class NavBarLocalizer : XtraLocalizer
    {
        static NavBarLocalizer active;

        public static NavBarLocalizer Active { get { return active ?? (active = new NavBarLocalizer()); } set { active = value; } }

        public virtual string GetLocalizedString(NavBarStringId id)
        {
            return NameToText(id);
        }

        internal static string GetText(NavBarStringId id)
        {
            return Text(Active.GetLocalizedString(id), new NavBarLocalizer().GetLocalizedString(id));
        }
    }
}
