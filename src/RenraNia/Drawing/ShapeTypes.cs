using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 符号形状
	/// </summary>
	[ComVisible(true)]
	public enum ShapeTypes
	{
		Rectangle = 0,
		Square = 1,
		Ellipse = 2,
		Circle = 3,
		Diamond = 4,
		TriangleUp = 5,
		TriangleRight = 6,
		TriangleDown = 7,
		TriangleLeft = 8,
		Cross = 9,
		XCross = 10,
		CircleCross = 11,
		CircleXCross = 12,
		Default = 13,
		None = 14
	}
}
