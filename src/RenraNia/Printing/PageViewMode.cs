using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 页面视图模式
	/// </summary>
	[ComVisible(true)]
	public enum PageViewMode
	{
		Page = 0,
		AutoLine = 1,
		Normal = 2,
		NormalCenter = 3
	}
}
