/*
 * Extension method that enables or disables toolbar items: all items when no captions are given,
 * otherwise the first item matching each caption.
 */
using DevExpress.XtraBars;

namespace Rainbow.Windows.Forms
{
	public static class ToolbarManager
	{
		public static void ChangeButtonEnabled(this BarManager barManager, bool enabled, params string[] buttons)
		{
			if (buttons.Length == 0)
			{
				foreach (BarItem barItem in barManager.Items)
				{
					barItem.Enabled = enabled;
				}
			}
			else
			{
				foreach (string buttonCaption in buttons)
				{
					foreach (BarItem barItem in barManager.Items)
					{
						if(barItem.Caption == buttonCaption) 
						{
							barItem.Enabled = enabled;
							break;
						}
					}
				}
			}
		}
	}
}
