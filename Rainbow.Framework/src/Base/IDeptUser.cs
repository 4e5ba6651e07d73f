/*
 * Row shape used only for display when people are listed by department; all five members are
 * read-write.
 */
using Rainbow.Framework;

namespace Rainbow.Framework.Base
{
	/// <summary>
	/// 按部门显示人员列表时，为了显示效果而设置的一个对象。DeptUser 只在显示时起到作用，与实际
	/// 数据无关。
	/// </summary>
	public interface IDeptUser
	{
		string ItemID { get; set; }
		string ItemName { get; set; }
		string ParentID { get; set; }
		bool IsUser { get; set; }
		string PrincipalID { get; set; }
	}
}
