// Stand-in for DevExpress: texts shown by the grid, replaceable through GridLocalizer.Active.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        /// <summary>Shown on a row whose edited value was rejected without an error text.</summary>
        InvalidValue
    }

    public class GridLocalizer : XtraLocalizer
    {
        static GridLocalizer active;

        public static GridLocalizer Active { get { return active ?? (active = new GridLocalizer()); } set { active = value; } }

        public virtual string GetLocalizedString(GridStringId id)
        {
            return NameToText(id);
        }

        internal static string GetText(GridStringId id)
        {
            return Text(Active.GetLocalizedString(id), new GridLocalizer().GetLocalizedString(id));
        }
    }
}
