/*
 * Supplies the bar controls' text per string id, reading a resource table for Chinese and falling
 * back to the library's default text for English.
 */
using System;
using Ralletra.PMS.Localization.Dev.Chinese;
using DevExpress.XtraBars.Localization;

namespace Ralletra.PMS
{
    class Bars : BarLocalizer
    {
        public override string GetLocalizedString(BarString id)
        {
            // The enum member's name is the resource key.
            string strKey = Enum.GetName(id.GetType(), id);
            string strValue = string.Empty;
            try
            {
                switch (RainbowLocalizer.Language)
                {
                    case LanguageStyle.Chinese:
                        strValue = ResourceBars.ResourceManager.GetString(strKey);
                        break;
                    case LanguageStyle.English:
                        strValue = new DevExpress.XtraBars.Localization.BarLocalizer().GetLocalizedString(id);
                        break;
                }
            }
            catch
            {
            }
            // Other languages, missing keys and swallowed lookup errors all give an empty string,
            // never null.
            return strValue ?? string.Empty;
        }
    }
}
