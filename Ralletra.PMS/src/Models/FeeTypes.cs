namespace Ralletra.PMS.Models {

	/// <summary>
	/// 付费类型：
	/// Period 包年席位
	/// Temporary 临时席位
	/// Guarantee 保证性席位
	/// </summary>
	public enum FeeTypes {
		Period = 1,
		Temporary = 2,
		Guarantee = 3
	}
}
