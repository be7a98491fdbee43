using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// The HTML element a chart value is painted as when a chart is written out as HTML; a
	/// chart value keeps a reference to it (ChartItemValue.SetElement / GetElement).
	/// </summary>
	[ComVisible(false)]
	internal class DCHtmlPaintElement
	{
	}
}
