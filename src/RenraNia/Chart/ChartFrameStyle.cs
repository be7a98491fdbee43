using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图表外框: a border and background drawn round a chart's bounds, with a padding that the
	/// chart's own drawing keeps clear of. A frame is off until it is enabled.
	/// </summary>
	[ComVisible(false)]
	internal class ChartFrameStyle
	{
		private bool enabled = false;
		private bool visible = true;
		private XPaddingF padding = new XPaddingF();
		private XPenStyle borderStyle = new XPenStyle();
		private XBrushStyle background = new XBrushStyle();
		private RectangleF bounds = RectangleF.Empty;

		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}

		public XPaddingF Padding
		{
			get { return this.padding; }
			set { this.padding = value == null ? new XPaddingF() : value; }
		}

		public XPenStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; }
		}

		public XBrushStyle Background
		{
			get { return this.background; }
			set { this.background = value; }
		}

		/// <summary>
		/// The area the frame is drawn round.
		/// </summary>
		public RectangleF Bounds
		{
			get { return this.bounds; }
			set { this.bounds = value; }
		}

		internal bool IsEnabled()
		{
			return this.enabled;
		}

		internal bool IsVisible()
		{
			return this.visible;
		}

		internal bool HasPadding()
		{
			return this.padding.Left != 0f || this.padding.Top != 0f || this.padding.Right != 0f || this.padding.Bottom != 0f;
		}

		/// <summary>
		/// The area inside the padding.
		/// </summary>
		internal RectangleF GetClientBounds(RectangleF rect)
		{
			return this.padding.ApplyToRectangle(rect);
		}

		public void Draw(DCGraphics g, RectangleF clipRectangle)
		{
			if (this.bounds.IsEmpty || (!clipRectangle.IsEmpty && !clipRectangle.IntersectsWith(this.bounds)))
			{
				return;
			}
			if (this.background != null)
			{
				g.FillRectangle(this.background, this.bounds);
			}
			if (this.borderStyle != null)
			{
				g.DrawRectangle(this.borderStyle, this.bounds);
			}
		}
	}
}
