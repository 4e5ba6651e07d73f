/*
 * Keeps one application-wide IUserInfo as CurrentUser, which stays null until some code assigns
 * it.
 */
using Microsoft.Win32;
using Rainbow.Framework;
using Rainbow.Framework.Base;

namespace Rainbow.Framework.Common
{
	/// <summary>
	/// AppInfo 内置了应用程序的全局变量，它其实像一个 hash
	/// </summary>
	public static class AppInfo
	{
		private static IUserInfo _currentUser = null;
		public static IUserInfo CurrentUser { get { return _currentUser; } set { _currentUser = value; } }
	}
}
