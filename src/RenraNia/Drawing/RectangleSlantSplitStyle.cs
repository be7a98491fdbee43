using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 矩形斜线分割样式
	/// </summary>
	[ComVisible(true)]
	public enum RectangleSlantSplitStyle
	{
		None = 0,
		TopLeftOneLine = 1,
		TopLeftTwoLines = 2,
		TopRightOneLine = 3,
		TopRightTwoLines = 4,
		BottomLeftOneLine = 5,
		BottomLeftTwoLines = 6,
		BottomRightOneLine = 7,
		BottomRigthTwoLines = 8
	}
}
