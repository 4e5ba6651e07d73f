// Stand-in for DevExpress: base of the localizers.
// Pattern for every localizer (Localizer/StringId, AccLocalizer/AccStringId, BarLocalizer, GridLocalizer, NavBarLocalizer):
//   public class XLocalizer : XtraLocalizer {
//       static XLocalizer active;
//       public static XLocalizer Active { get { return active ?? (active = new XLocalizer()); } set { active = value; } }
//       public virtual string GetLocalizedString(XStringId id) { English default text }
//       internal static string GetText(XStringId id) { return Text(Active.GetLocalizedString(id), new XLocalizer().GetLocalizedString(id)); }
//   }
using System;
using System.Text;

namespace DevExpress.Utils.Localization
{
    public abstract class XtraLocalizer
    {
        /// <summary>English words of an enum member name: "NavigatorFirstButtonHint" gives "Navigator First Button Hint".</summary>
        protected static string NameToText(Enum id)
        {
            string name = Enum.GetName(id.GetType(), id) ?? id.ToString();
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1])) sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }

        /// <summary>The active localizer's text, or the English default when it gives none.</summary>
        protected static string Text(string active, string english)
        {
            return string.IsNullOrEmpty(active) ? english : active;
        }
    }
}
