using System;

using System.Runtime.InteropServices;

using System.Drawing;


using System.ComponentModel;

using System.Collections.Generic;

using System.Windows.Forms;

namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class RenderingCollection: List<RenderingObject>
	{
		public void Paint(ScrollableControl sender, RenraNia.Drawing.DCGraphics g, RectangleF clipRectangle)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			if (g == null)
			{
				throw new ArgumentNullException("g");
			}
			bool hasClipping = false;
			Point p = sender.AutoScrollPosition;

			int x = p.X;
			p = sender.AutoScrollPosition;
			int y = p.Y;
            using (List<RenderingObject>.Enumerator enumerator = GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RenderingObject renderingObject = enumerator.Current;
					if (!renderingObject.visible)
					{
						continue;
					}
					// Bounds are stored in content coordinates. AutoScrollPosition is zero or
					// negative once scrolled, so adding it gives client coordinates. For example,
					// with the view scrolled 50 down, an item at content Y 120 is drawn at Y 70.
					RectangleF rc = renderingObject.bounds;
					rc.Offset(x, y);
					// An empty clip rectangle means "paint everything". Otherwise items entirely
					// outside the invalid area are skipped.
					bool flag = clipRectangle.IsEmpty || rc.IntersectsWith(clipRectangle);
					if (!flag)
					{
						continue;
					}
					// Graphics state is prepared once, and only if at least one item is actually
					// painted.
					if (!hasClipping)
					{
						hasClipping = true;
						g.Save();
						g.SetClip();
						g.ResetTransform(GraphicsUnit.Pixel);
					}
					// The background fill is limited to the clip area, but text and border below
					// still use the full item rectangle.
					RectangleF rectangleF = rc;
					bool flag2 = clipRectangle.IsEmpty == false;
					if (flag2)
					{
						rectangleF = RectangleF.Intersect(rectangleF, clipRectangle);
					}
					// The focused link replaces the item's own look: white background and blue
					// underlined text. Brush color and shadow are ignored for it.
					bool flag3 = this.focusedItem == renderingObject && renderingObject.linkEnabled;
					if (flag3)
					{
						g.FillRectangle(Brushes.White, rectangleF);
					}
					else if (renderingObject.brushColor.A > 0)
					{
						g.FillRectangle(zzzGraphicsCache.GetSolidBrush(renderingObject.brushColor), rectangleF);
					}
					RenraNia.Drawing.XFontValue xfontValue = (renderingObject.font == null) ? RenraNia.Drawing.XFontValue.DefaultValue : renderingObject.font;
					RenraNia.Drawing.XFontValue font2 = xfontValue;
					RectangleF textBounds = rc;
					// The 2 px inset matches the 4 px of padding Draw adds to the measured width,
					// leaving 2 px on each side.
					textBounds.Offset(2f, 0f);
					if (flag3)
					{
						RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue(font2.Name, font2.Size, FontStyle.Underline);
						try
						{
							g.DrawString(renderingObject.GetText(), font, Color.Blue, textBounds, RenderingCollection.sf);
						}
						finally
						{
							if (font != null) ((IDisposable)font).Dispose();
						}
					}
					else
					{
						bool shadow = renderingObject.shadow;
						if (shadow)
						{
							textBounds.Offset(1f, 1f);
							g.DrawString(renderingObject.GetText(), font2, Color.White, textBounds, RenderingCollection.sf);
							textBounds.Offset(-1f, -1f);
						}
						g.DrawString(renderingObject.GetText(), font2, renderingObject.textColor, textBounds, RenderingCollection.sf);
					}
					if (renderingObject.borderColor.A > 0)
					{
						Pen pen = new Pen(renderingObject.borderColor);
						try
						{
							// The border uses the unclipped rectangle with a corner radius of 0,
							// so it is a plain rectangle.
							g.DrawRoundRectangle(pen, rc.Left, rc.Top, rc.Width, rc.Height, 0f);
						}
						finally
						{
							if (pen != null) ((IDisposable)pen).Dispose();
						}
					}
				}
			}
		}


		/// <summary>
		/// This only invalidates the focused link's area; the highlight itself is drawn by the
		/// following Paint.
		/// </summary>
		public void DrawFocuseFrame(ScrollableControl sender)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			bool hasFocusedLink = this.focusedItem != null && this.focusedItem.linkEnabled;
			if (hasFocusedLink)
			{
				Rectangle r = this.focusedItem.GetBounds();
				r.Offset(sender.AutoScrollPosition.X, sender.AutoScrollPosition.Y);
				sender.Invalidate(r);
			}
		}
		private static Cursor cursor = null;
		/// <summary>
		/// Shared by every collection. When null, Cursors.Hand is used for links.
		/// </summary>
		public static Cursor LinkCursor
		{
			get
			{
				return RenderingCollection.cursor;
			}
			set
			{
				RenderingCollection.cursor = value;
			}
		}

		/// <summary>
		/// One format instance is shared by all drawing and measuring: single line, left aligned,
		/// vertically centered.
		/// </summary>
		private static readonly RenraNia.Drawing.XStringFormat sf = RenderingCollection.CreateStringFormat();
		private static RenraNia.Drawing.XStringFormat CreateStringFormat()
		{
			RenraNia.Drawing.XStringFormat xStringFormat = new RenraNia.Drawing.XStringFormat(RenraNia.Drawing.XStringFormat.GenericDefault);
			xStringFormat.SetFormatFlags(StringFormatFlags.NoWrap);
			xStringFormat.SetAlignment(StringAlignment.Near);
			xStringFormat.LineAlignment = StringAlignment.Center;
			return xStringFormat;
		}

		private bool _IsPointsChanged = false;
		public int AllHeight = 0;
		private RenderingObject focusedItem = null;
		/// <summary>
		/// 为了内存监视方便，必须统一调用全部呈示对象的Lose方法
		/// </summary>
		public void Lose()
		{
			foreach (RenderingObject ro in this)
			{
				ro.Lose();
			}
			this.Clear();
		}

		/// <summary>
		/// Lays out items top to bottom without drawing them, including invisible ones. "top" is
		/// both the offset of the first item and the gap between items.
		/// </summary>
		public void Draw(RenraNia.Drawing.DCGraphics g, Rectangle bounds, RenraNia.Drawing.XFontValue font, float top, StringAlignment align)
		{
			if (this.Count > 0)
			{
				float currentTop = bounds.Top + top;
                foreach (RenderingObject ro in this)
                {
                    float width = bounds.Width;
                    RenraNia.Drawing.XFontValue itemFont = ro.font == null ? font : ro.font;
                    if (itemFont == null)
                    {
                        itemFont = RenraNia.Drawing.XFontValue.DefaultValue;
                    }
                    // Example: font height 14 gives a row height of 17. With top 4, the next row
                    // starts 21 lower.
                    float height = g.GetFontHeight(itemFont) + 3f;
                    string text = ro.GetText();
                    if (text != null && text.Length > 0)
                    {
                        // The huge layout width keeps measurement from being clipped. Width is
                        // text width plus 4, capped at the available width. Empty text keeps the
                        // full width.
                        SizeF size = g.MeasureString(text, itemFont, 100000, sf);
                        width = size.Width + 4f;
                        if (width > bounds.Width)
                        {
                            width = bounds.Width;
                        }
                    }
                    float left;
                    if (align == StringAlignment.Near)
                    {
                        left = bounds.Left;
                    }
                    else if (align == StringAlignment.Center)
                    {
                        // Example: Left 10, width 200, item width 100. Center gives 60; Far gives
                        // 210 - 100 = 110.
                        left = bounds.Left + (bounds.Width - width) / 2f;
                    }
                    else
                    {
                        left = bounds.Right - width;
                    }
                    ro.bounds = new RectangleF(left, currentTop, width, height);
                    currentTop = currentTop + height + top;
                }
			}
		}
		/// <summary>
		/// 处理鼠标点击事件
		/// </summary>
		/// <param name="sender">目标控件</param>
		/// <param name="x">X坐标</param>
		/// <param name="y">Y坐标</param>
		public bool OnMouseClick(ScrollableControl sender, int x, int y)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			// True when focus moves to a different item, including from or to nothing.
			this._IsPointsChanged = false;
			int offsetX = sender.AutoScrollPosition.X;
			int offsetY = sender.AutoScrollPosition.Y;
			RenderingObject ro = this.FindRenderingObject(sender, x, y);
			// Both the new and the old item are invalidated so the highlight moves cleanly. The
			// offsets convert content bounds to client coordinates.
			if (this.focusedItem != ro)
			{
                this._IsPointsChanged = true;
				if ((ro != null) && ro.linkEnabled)
				{
					Rectangle r = ro.GetBounds();
					r.Offset(offsetX, offsetY);
					sender.Invalidate(r);
				}
				if ((this.focusedItem != null) && this.focusedItem.linkEnabled)
				{
					Rectangle r = this.focusedItem.GetBounds();
					r.Offset(offsetX, offsetY);
					sender.Invalidate(r);
				}
				this.focusedItem = ro;
				// The hand (or custom) cursor appears only over link items; anything else restores
				// the default.
				if (this.focusedItem != null && this.focusedItem.linkEnabled == true)
				{
					if (LinkCursor == null)
					{
						sender.Cursor = Cursors.Hand;
					}
					else
					{
						sender.Cursor = LinkCursor;
					}
				}
				else
				{
					sender.Cursor = Cursors.Default;
				}
			}
			// Also true when a non-link item is clicked again, because focusedItem is then not
			// null.
			bool needRefresh = this._IsPointsChanged || (this.focusedItem != null);
			return needRefresh;
		}
        

		/// <summary>
		/// 根据坐标获得呈示对象
		/// </summary>
		/// <param name="sender">对象容器</param>
		/// <param name="x">相对容器的X坐标</param>
		/// <param name="y">相对容器的Y坐标</param>
		/// <returns>找到的对象</returns>
		public RenderingObject FindRenderingObject(ScrollableControl sender, int x, int y)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			// Undoes the scroll offset so client coordinates can be compared with content-space
			// bounds.
			x -= sender.AutoScrollPosition.X;
			y -= sender.AutoScrollPosition.Y;
			RenderingObject current = null;
			foreach (RenderingObject ro in this)
			{
				// The first visible match in list order wins when items overlap.
				if (ro.visible && ro.bounds.Contains(x, y))
				{
					current = ro;
					break;
				}
			}
			return current;
		}

		public RenderingObject FocusedItem
		{
			get
			{
				return this.focusedItem;
			}
		}
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class RenderingObject
	{
		/// <summary>
		/// 获得整数格式的呈示区域
		/// </summary>
		/// <returns></returns>
		public Rectangle GetBounds()
		{
			// Casting truncates toward zero. For example, (10.7, 5.9, 20.6, 8.4) becomes (10, 5,
			// 20, 8).
			return new Rectangle((int)this.bounds.Left, (int)this.bounds.Top, (int)this.bounds.Width, (int)this.bounds.Height);
		}
		public RenderingObjectHandler handler;
		/// <summary>
		/// 字体
		/// </summary>
		public RenraNia.Drawing.XFontValue font;
		/// <summary>
		/// 是否链接特性
		/// </summary>
		public bool linkEnabled;
		/// <summary>
		/// 是否加阴影文字
		/// </summary>
		public bool shadow;
		/// <summary>
		/// 文本颜色
		/// </summary>
		public Color textColor;
		/// <summary>
		/// 标记值
		/// </summary>
		public object tag;
		/// <summary>
		/// 背景刷子颜色
		/// </summary>
		public Color brushColor;
		/// <summary>
		/// 呈示框的区域
		/// </summary>
		public RectangleF bounds;
		/// <summary>
		/// 边框颜色
		/// </summary>
		public Color borderColor;
		/// <summary>
		/// 二级目录
		/// </summary>
		public string alias;
		/// <summary>
		/// 是否可见
		/// </summary>
		public bool visible;
		public bool enabled;
		/// <summary>
		/// 获得呈示文本
		/// </summary>
		/// <returns></returns>
		public string GetText()
		{
			string result;
            if (this.tag == null)
            {
                result = null;
            }
            else if (this.tag is string)
            {
                result = (string)(this.tag);
            }
            else
            {
                // A null tag gives null text. Non-string tags use the type's converter when one
                // exists, otherwise ToString.
                System.ComponentModel.TypeConverter converter = zzzAttributeUtil.GetTypeConverter(this.tag.GetType());
                if (converter != null)
                {
                    result = converter.ConvertToString(this.tag);
                }
                else
                {
                    result = this.tag.ToString();
                }
            }
			return result;
		}

		public RenderingObject Clone()
		{
			// A shallow copy: font and tag stay shared with the original.
			return (RenderingObject)this.MemberwiseClone();
		}

		/// <summary>
		/// 撤消对象，释放占用的资源
		/// </summary>
		internal void Lose()
		{
			this.font = null;
			this.tag = null;
		}
	}
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RegionUtil : IDisposable
    {
        public static readonly RegionUtil Empty;
        private zzzGraphicsPath path = new zzzGraphicsPath();
        public RegionUtil(PointF p1, PointF p2, PointF p3, PointF p4, bool closeFigure)
        {
            this.path = zzzCalculateCircleIntersectionArea(p1, p2, p3, p4, closeFigure);
        }
        public void Dispose()
        {
            if (this.path != null)
            {
                this.path.Dispose();
                this.path = null;
            }
        }
        protected RegionUtil()
        {
        }
        private static bool zzzIsIntersectedWithRayCast(PointF point, PointF start, PointF end)
        {
            bool flag = false;
            float x = end.X;
            float y = end.Y;
            float x2 = start.X;
            float y2 = start.Y;
            // Counts an edge only when the point's X lies in the half-open span between its
            // endpoints. This also guarantees x != x2, so the division below never divides by
            // zero.
            bool flag3 = (x < point.X && x2 >= point.X) || (x >= point.X && x2 < point.X);
            if (flag3)
            {
                float num = (y - y2) / (x - x2) * (point.X - x2) + y2;
                // The crossing counts only if it lies at a greater Y than the point, so all edges
                // are tested against one vertical ray.
                flag = (num > point.Y);
            }
            return flag;
        }
        public static zzzGraphicsPath zzzCalculateCircleIntersectionArea(PointF p1, PointF p2, float dx, float dy)
        {
            // Builds a parallelogram by shifting segment p1-p2 by (dx, dy). For example, (0,0),
            // (10,0) with dy 5 gives (0,0), (10,0), (10,5), (0,5).
            return zzzCalculateCircleIntersectionArea(p1, p2, new PointF(p2.X + dx, p2.Y + dy), new PointF(p1.X + dx, p1.Y + dy), true);
        }
        public static zzzGraphicsPath zzzCalculateCircleIntersectionArea(float x1, float y1, float x2, float y2, float dx, float dy)
        {
            return zzzCalculateCircleIntersectionArea(new PointF(x1, y1), new PointF(x2, y2), new PointF(x2 + dx, y2 + dy), new PointF(x1 + dx, y1 + dy), true);
        }
        public static zzzGraphicsPath zzzCalculateCircleIntersectionArea(PointF p1, PointF p2, PointF p3, PointF p4, bool closeFigure)
        {
            zzzGraphicsPath region = new zzzGraphicsPath();
            region.AddLine(p1, p2);
            region.AddLine(p2, p3);
            region.AddLine(p3, p4);
            if (closeFigure)
            {
                region.AddLine(p4, p1);
            }
            return region;
        }

        public void Draw(RenraNia.Drawing.DCGraphics g, Pen pen, Brush brush)
        {
            if (brush != null)
            {
                // Filling before stroking keeps the outline visible on top of the fill.
                g.FillPath(brush, this.path);
            }
            if (pen != null)
            {
                g.DrawPath(pen, this.path);
            }
        }

        static RegionUtil()
        {
            RegionUtil.Empty = new RegionUtil();
        }
        /// <summary>
        /// Even-odd rule: an odd number of crossings means inside. The array must hold at least one
        /// point, because the closing edge reads the last and first elements.
        /// </summary>
        public static bool zzzIsPointInPolygon(PointF point, PointF[] polygon)
        {
            int num = 0;
            int i = 1;
            while (i < polygon.Length)
            {
                bool flag = zzzIsIntersectedWithRayCast(point, polygon[i], polygon[i - 1]);
                if (flag)
                {
                    num++;
                }
                i++;
            }
            bool flag2 = zzzIsIntersectedWithRayCast(point, polygon[polygon.Length - 1], polygon[0]);
            if (flag2)
            {
                num++;
            }
            bool result = num % 2 != 0;
            return result;
        }
    }
}
