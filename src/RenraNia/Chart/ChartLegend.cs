using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图例: a column (left or right) or row (top or bottom) of coloured symbols with their
	/// texts beside a chart. Layout takes its strip from the chart area, Arrange places the
	/// items in the strip, Draw paints them.
	/// </summary>
	[ComVisible(false)]
	internal class ChartLegend
	{
		private const float Spacing = 4f;
		private readonly List<ChartLegentItem> items = new List<ChartLegentItem>();
		private ChartLegendStyle style = new ChartLegendStyle();
		private RectangleF bounds = RectangleF.Empty;

		public List<ChartLegentItem> GetItems()
		{
			return this.items;
		}

		public ChartLegendStyle GetStyle()
		{
			return this.style;
		}

		public void SetStyle(ChartLegendStyle value)
		{
			this.style = value == null ? new ChartLegendStyle() : value;
		}

		private XFontValue GetFont()
		{
			XFontValue font = this.style.GetFont();
			return font == null ? new XFontValue() : font;
		}

		private float GetSymbolSize(DCGraphics g)
		{
			float size = this.style.GetSymbolSize();
			if (size <= 0f)
			{
				size = g.MeasureString("0", this.GetFont()).Height * 0.8f;
			}
			return size;
		}

		private SizeF MeasureItem(DCGraphics g, ChartLegentItem item)
		{
			SizeF text = g.MeasureString(item.Text ?? string.Empty, this.GetFont());
			float symbol = this.GetSymbolSize(g);
			return new SizeF(symbol + Spacing + text.Width, Math.Max(symbol, text.Height));
		}

		/// <summary>
		/// Takes the legend's strip from the side of the area its style names and returns what
		/// is left for the chart. The strip is as wide (or tall) as the items need, or the
		/// style's fixed size when it does not size itself, and no more than its maximum size.
		/// </summary>
		public RectangleF Layout(DCGraphics g, RectangleF area)
		{
			DirectionStyles side = this.style.GetPosition();
			bool vertical = side == DirectionStyles.Left || side == DirectionStyles.Right;
			float need = 0f;
			foreach (ChartLegentItem item in this.items)
			{
				SizeF size = this.MeasureItem(g, item);
				need = vertical ? Math.Max(need, size.Width) : Math.Max(need, size.Height);
			}
			need += Spacing * 2;
			if (!this.style.AutoSize && this.style.GetSize() > 0)
			{
				need = this.style.GetSize();
			}
			if (this.style.GetMaxSize() > 0f && need > this.style.GetMaxSize())
			{
				need = this.style.GetMaxSize();
			}
			RectangleF rest = area;
			switch (side)
			{
				case DirectionStyles.Left:
					this.bounds = new RectangleF(area.Left, area.Top, need, area.Height);
					rest = new RectangleF(area.Left + need, area.Top, area.Width - need, area.Height);
					break;
				case DirectionStyles.Right:
					this.bounds = new RectangleF(area.Right - need, area.Top, need, area.Height);
					rest = new RectangleF(area.Left, area.Top, area.Width - need, area.Height);
					break;
				case DirectionStyles.Top:
					this.bounds = new RectangleF(area.Left, area.Top, area.Width, need);
					rest = new RectangleF(area.Left, area.Top + need, area.Width, area.Height - need);
					break;
				default:
					this.bounds = new RectangleF(area.Left, area.Bottom - need, area.Width, need);
					rest = new RectangleF(area.Left, area.Top, area.Width, area.Height - need);
					break;
			}
			return rest;
		}

		/// <summary>
		/// Places the items in the strip: one under another in a column, side by side in a row,
		/// centred in the strip.
		/// </summary>
		public void Arrange(DCGraphics g)
		{
			DirectionStyles side = this.style.GetPosition();
			bool vertical = side == DirectionStyles.Left || side == DirectionStyles.Right;
			List<SizeF> sizes = new List<SizeF>();
			float total = 0f;
			foreach (ChartLegentItem item in this.items)
			{
				SizeF size = this.MeasureItem(g, item);
				sizes.Add(size);
				total += (vertical ? size.Height : size.Width) + Spacing;
			}
			float x = vertical ? this.bounds.Left + Spacing : this.bounds.Left + Math.Max(0f, (this.bounds.Width - total) / 2f);
			float y = vertical ? this.bounds.Top + Math.Max(0f, (this.bounds.Height - total) / 2f) : this.bounds.Top + Spacing;
			for (int i = 0; i < this.items.Count; i++)
			{
				this.items[i].Bounds = new RectangleF(x, y, sizes[i].Width, sizes[i].Height);
				if (vertical)
				{
					y += sizes[i].Height + Spacing;
				}
				else
				{
					x += sizes[i].Width + Spacing;
				}
			}
		}

		public void Draw(DCGraphics g, RectangleF clipRectangle)
		{
			XFontValue font = this.GetFont();
			float symbolSize = this.GetSymbolSize(g);
			foreach (ChartLegentItem item in this.items)
			{
				RectangleF r = item.Bounds;
				if (r.IsEmpty || (!clipRectangle.IsEmpty && !clipRectangle.IntersectsWith(r)))
				{
					continue;
				}
				RectangleF symbol = new RectangleF(r.Left, r.Top + (r.Height - symbolSize) / 2f, symbolSize, symbolSize);
				if (item.Symbol == ShapeTypes.Ellipse || item.Symbol == ShapeTypes.Circle)
				{
					g.FillEllipse(item.Color, symbol);
				}
				else
				{
					g.FillRectangle(item.Color, symbol);
				}
				g.DrawString(item.Text ?? string.Empty, font, this.style.TextColor, r.Left + symbolSize + Spacing, r.Top);
			}
		}
	}
}
