using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 装订线位置
	/// </summary>
	[ComVisible(true)]
	public enum DCGutterStyle
	{
		Left = 0,
		Top = 1,
		Right = 2
	}
}
