using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 垂直对齐方式
	/// </summary>
	[ComVisible(true)]
	public enum VerticalAlignStyle
	{
		Top = 0,
		Middle = 1,
		Bottom = 2,
		/// <summary>
		/// Same as Middle.
		/// </summary>
		Center = Middle
	}
}
