/*
 * Supplies DevExpress grid and editor UI strings in the language chosen by
 * RainbowLocalizer.Language. Chinese text comes from resource classes keyed by the string-id name,
 * and English text comes from a new stock DevExpress localizer. Lookup errors are swallowed and
 * returned as an empty string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using Ralletra.PMS.Localization.Dev.Chinese;

namespace Ralletra.PMS
{
    class Grid : GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            // The enum member's name is the resource key, so a Chinese entry must be named exactly
            // like the GridStringId member.
            string t = Enum.GetName(id.GetType(), id);
            string message = string.Empty;
            try
            {
                switch (RainbowLocalizer.Language)
                {
                    case LanguageStyle.Chinese:
                        message = ResourceGrid.ResourceManager.GetString(t);
                        break;
                    case LanguageStyle.English:
                        // A new stock GridLocalizer gives the built-in English text for the same
                        // id.
                        message = new GridLocalizer().GetLocalizedString(id);
                        break;
                }
            }
            catch (Exception) { }
            // A language other than the two handled, a missing resource key (GetString returns
            // null) or a caught exception all return an empty string, never null.
            return message ?? string.Empty;
        }
    }

    class Editors : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            string t = Enum.GetName(id.GetType(), id);
            string message = string.Empty;
            try
            {
                switch (RainbowLocalizer.Language)
                {
                    case LanguageStyle.Chinese:
                        // Follows the same key rule as Grid, but reads from ResourceEditors.
                        message = ResourceEditors.ResourceManager.GetString(t);
                        break;
                    case LanguageStyle.English:
                        message = new DevExpress.XtraEditors.Controls.Localizer().GetLocalizedString(id);
                        break;
                }
            }
            catch (Exception) { }
            return message ?? string.Empty;
        }
    }
}
