using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 页面边框的范围
	/// </summary>
	[ComVisible(true)]
	public enum PageBorderRangeTypes
	{
		None = 0,
		Page = 1,
		Body = 2,
		Run = 3
	}
}
