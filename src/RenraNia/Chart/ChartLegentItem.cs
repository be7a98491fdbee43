using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图例项目: a symbol in a colour and its text.
	/// </summary>
	[ComVisible(false)]
	public class ChartLegentItem
	{
		private string text;
		private Color color = Color.Black;
		private ShapeTypes symbol = ShapeTypes.Rectangle;
		private RectangleF bounds = RectangleF.Empty;

		public string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		public Color Color
		{
			get { return this.color; }
			set { this.color = value; }
		}

		public ShapeTypes Symbol
		{
			get { return this.symbol; }
			set { this.symbol = value; }
		}

		private int lineWidth = 1;

		/// <summary>
		/// Width of the item's line, for a line item.
		/// </summary>
		public int LineWidth
		{
			get { return this.lineWidth; }
			set { this.lineWidth = value; }
		}

		/// <summary>
		/// Where the legend placed the item.
		/// </summary>
		internal RectangleF Bounds
		{
			get { return this.bounds; }
			set { this.bounds = value; }
		}
	}
}
