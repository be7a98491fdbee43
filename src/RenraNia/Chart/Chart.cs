using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图表: the chart that owns a ChartItem. An item takes its palette colour and its caption
	/// style from its owner's document style (RootContext) and its place in the owner's Items.
	/// The bar and line chart (zzz.z0ZzZzphj) is such an owner.
	/// </summary>
	[ComVisible(false)]
	internal abstract class Chart
	{
		internal abstract ChartDocumentStyle RootContext { get; }

		public abstract ChartItemCollection Items { get; set; }
	}
}
