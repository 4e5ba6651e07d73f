using System.Windows.Forms;

namespace Rainbow.Windows.Forms {
	/// <summary>
	/// 验证树上选择条件是否合格（一般用于验证是否满足重复选择）
	/// </summary>
	public delegate void ValidateSelectedHandler( object sender, ValidateSelectedEventArgs e );
}
