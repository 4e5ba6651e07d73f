/*
 * The language of the controls' built-in texts. Setting it installs the program's localizers
 * (Bars, Grid, Editors, NavBar, Utils), which read the language on every text they give.
 */
using DevExpress.Accessibility;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;

namespace Ralletra.PMS
{
    public static class RainbowLocalizer
    {
        private static LanguageStyle _language = LanguageStyle.English;

        public static LanguageStyle Language
        {
            get { return _language; }
            set
            {
                _language = value;
                BarLocalizer.Active = new Bars();
                GridLocalizer.Active = new Grid();
                DevExpress.XtraEditors.Controls.Localizer.Active = new Editors();
                NavBarLocalizer.Active = new NavBar();
                AccLocalizer.Active = new Utils();
            }
        }
    }
}
