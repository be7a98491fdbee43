using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 页面标题的位置
	/// </summary>
	[ComVisible(true)]
	public enum PageTitlePosition
	{
		TopLeft = 0,
		TopCenter = 1,
		TopRight = 2,
		BottomLeft = 3,
		BottomCenter = 4,
		BottomRight = 5,
		PageSpacing = 6
	}
}
