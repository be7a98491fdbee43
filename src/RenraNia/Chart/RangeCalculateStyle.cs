using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 数值范围计算样式: which ends of the value range are rounded out automatically.
	/// </summary>
	[ComVisible(true)]
	public enum RangeCalculateStyle
	{
		None = 0,
		AutoMaxValue = 1,
		AutoMinValue = 2,
		AutoMaxMinValue = 3
	}
}
