using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 饼图标签位置: inside the slices, or outside with a connecting line (the pie leaves room
	/// round itself for these).
	/// </summary>
	[ComVisible(true)]
	public enum PieLabelType
	{
		InLabel = 0,
		OutLabel = 1
	}
}
