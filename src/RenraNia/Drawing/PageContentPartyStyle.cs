using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 页面内容的组成部分（首页的页眉页脚比普通页眉页脚大 4）
	/// </summary>
	[ComVisible(true)]
	public enum PageContentPartyStyle
	{
		Header = 0,
		Footer = 1,
		Body = 2,
		HeaderRows = 3,
		HeaderForFirstPage = 4,
		FooterForFirstPage = 5,
		ViewHeader = 6,
		ViewFooter = 7
	}
}
