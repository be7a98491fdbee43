using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图表视图样式. The values are indexes that ChartDocumentStyle tests (ColumnStyle 6-11,
	/// stacked 1,2,4,5,7,8,10,11, percent 2,5,8,11, horizontal 3,4,5,9,10,11,14,15,17, filled area
	/// 13 and 15) and that the saved-name tables list in this order.
	/// </summary>
	[ComVisible(true)]
	public enum ChartViewStyle
	{
		Bar = 0,
		CascadeBar = 1,
		PercentBar = 2,
		HorizBar = 3,
		HorizCascadeBar = 4,
		HorizPercentBar = 5,
		ColumnBar = 6,
		CascadeColumnBar = 7,
		PercentColumnBar = 8,
		HorizColumnBar = 9,
		HorizCascadeColumnBar = 10,
		HorizPercentColumnBar = 11,
		Line = 12,
		Area = 13,
		HorizLine = 14,
		HorizArea = 15,
		Point = 16,
		HorizPoint = 17
	}
}
