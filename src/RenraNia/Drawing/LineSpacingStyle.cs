using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 行间距样式
	/// </summary>
	[ComVisible(true)]
	public enum LineSpacingStyle
	{
		SpaceSingle = 0,
		Space1pt5 = 1,
		SpaceDouble = 2,
		SpaceExactly = 3,
		SpaceSpecify = 4,
		SpaceMultiple = 5
	}
}
