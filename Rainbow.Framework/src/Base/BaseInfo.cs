/*
 * Keeps the system-wide user list in a settable static BindingSource and looks up one user in it
 * by ID.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Rainbow.Framework;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// BaseInfo 中保存了系统级的全局对象，例如系统中的所有用户清单。
    /// 其中的变量都是全局变量，使用时需要注意。
	/// </summary>
	public static class BaseInfo
	{
		private static BindingSource _users = null;
		public static BindingSource Users { get { return _users; } set { _users = value; } }

		public static Rainbow.Framework.Base.IUserInfo FindUser(string userID)
		{
			// Users must be set first; each item is cast to IUserInfo, and the first
			// case-sensitive UserID match is returned, or null if none matches.
			foreach(var each in _users) {
				Rainbow.Framework.Base.IUserInfo e2 = (Rainbow.Framework.Base.IUserInfo)each; 
				if (string.Compare(e2.UserID,userID) == 0)
				{
					return e2;
				}
			}
			return null;
		}
	}
}
