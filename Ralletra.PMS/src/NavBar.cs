/*
 * Supplies NavBar control texts, looking up each string ID by its enum member name. Chinese texts
 * come from the ResourceNavBar resources and English texts from the stock DevExpress localizer.
 * Any failure yields an empty string.
 */
using System;
using DevExpress.Utils.Localization;
using DevExpress.XtraNavBar;
using Ralletra.PMS.Localization.Dev.Chinese;

namespace Ralletra.PMS
{
	/// <summary>
	///  从NavBarLocalizer 类继承本地化字符串
	/// </summary>
	internal class NavBar : NavBarLocalizer
	{

		#region 从NavBarLocalizer 类继承本地化字符串

		public override string GetLocalizedString(NavBarStringId id)
		{
			// The enum member name is the resource key, so each Chinese resource entry must be
			// named exactly like its NavBarStringId member.
			string key = Enum.GetName(id.GetType(), id);

			string value = string.Empty;
			try
			{
				switch (RainbowLocalizer.Language)
				{
					case LanguageStyle.Chinese:
						value = ResourceNavBar.ResourceManager.GetString(key);
						break;
					case LanguageStyle.English:
						// A fresh base-class instance supplies the DevExpress default texts.
						value = new NavBarLocalizer().GetLocalizedString(id);
						break;
				}
			}
			catch
			{
			}

			// A missing resource key returns null, so it becomes empty here. An exception, or a
			// language that is neither Chinese nor English, also leaves the empty string.
			return value ?? string.Empty;
		}

		#endregion
	}
}
