using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 页面内容的组成部分
	/// </summary>
	[ComVisible(true)]
	public enum PageContentPartyStyle
	{
		Body = 0,
		Header = 1,
		Footer = 2,
		HeaderRows = 3,
		HeaderForFirstPage = 4,
		FooterForFirstPage = 5,
		ViewHeader = 6,
		ViewFooter = 7
	}
}
