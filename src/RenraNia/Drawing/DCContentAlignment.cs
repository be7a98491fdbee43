using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容对齐方式
	/// </summary>
	[ComVisible(true)]
	public enum DCContentAlignment
	{
		TopLeft = 0,
		MiddleLeft = 1,
		BottomLeft = 2,
		TopCenter = 3,
		MiddleCenter = 4,
		BottomCenter = 5,
		TopRight = 6,
		MiddleRight = 7,
		BottomRight = 8
	}
}
