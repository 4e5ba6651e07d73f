/*
 * Read-only contract for a department record: its ID, name, manager and the ID of its parent.
 */
using Rainbow.Framework;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// IDeptInfo 定义部门的基本信息。
	/// </summary>
	public interface IDeptInfo
	{
		string DeptID { get; }
		string DeptName { get; }
		string DeptManager { get; }
		string ParentID { get; }
	}
}
