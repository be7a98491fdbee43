using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 部件位置: the side of the chart a part such as the legend stands on.
	/// </summary>
	[ComVisible(true)]
	public enum DirectionStyles
	{
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3
	}
}
