using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 续打时起始或终止位置相对于文档元素的取法
	/// </summary>
	[ComVisible(true)]
	public enum JumpPrintPositionMode
	{
		/// <summary>
		/// 元素的上端
		/// </summary>
		Top = 0,

		/// <summary>
		/// 元素的下端
		/// </summary>
		Bottom = 1
	}
}
