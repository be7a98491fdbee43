using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 文档内容水平对齐方式
	/// </summary>
	[ComVisible(true)]
	public enum DocumentContentAlignment
	{
		Left = 0,
		Center = 1,
		Right = 2,
		Justify = 3,
		Distribute = 4
	}
}
