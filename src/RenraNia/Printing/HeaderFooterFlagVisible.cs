using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 显示页眉页脚标记的方式
	/// </summary>
	[ComVisible(true)]
	public enum HeaderFooterFlagVisible
	{
		None = 0,
		Header = 1,
		Footer = 2,
		HeaderFooter = 3
	}
}
