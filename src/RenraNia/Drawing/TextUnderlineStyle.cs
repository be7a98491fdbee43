using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 下划线样式
	/// </summary>
	[ComVisible(true)]
	public enum TextUnderlineStyle
	{
		None = 0,
		Single = 1,
		Thick = 2,
		Dash = 3,
		Dot = 4,
		DashDot = 5,
		DashDotDot = 6,
		Double = 7,
		Wavy = 8,
		WavyDouble = 9,
		WavyHeavy = 10
	}
}
