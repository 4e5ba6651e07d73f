/*
 * Read-write contract for a user account's ID, name and department ID; BaseInfo.FindUser matches
 * on UserID.
 */
using Rainbow.Framework;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// IUserInfo 定义用户帐户的基本信息。你可以通过 BaseInfo 来得到系统中的所有用户清单。
	/// </summary>
	public interface IUserInfo
	{
		string UserID { get; set; }
		string UserName { get; set; }
		string DeptID { get; set; }
	}
}
