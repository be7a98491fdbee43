using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 饼图绘制样式
	/// </summary>
	[ComVisible(true)]
	public enum DrawingStyle
	{
		Default = 0,
		Crystal = 1,
		Nomal = 2
	}
}
