using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// The items painted over the editor view (notices, page labels, watermark texts): painting
	/// within a clip area, the link item under the pointer, and a top-to-bottom layout.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class z0ZzZzzvj : List<z0ZzZzlcj>
	{
		public void z0zfk(ScrollableControl sender, RenraNia.Drawing.DCGraphics g, RectangleF clipRectangle)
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
			object graphicsState = null;
			Point p = sender.AutoScrollPosition;

			int x = p.X;
			p = sender.AutoScrollPosition;
			int y = p.Y;
            using (List<z0ZzZzlcj>.Enumerator enumerator = GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					z0ZzZzlcj renderingObject = enumerator.Current;
					if (!renderingObject.z0fdk)
					{
						continue;
					}
					// Bounds are stored in content coordinates. AutoScrollPosition is zero or
					// negative once scrolled, so adding it gives client coordinates. For example,
					// with the view scrolled 50 down, an item at content Y 120 is drawn at Y 70.
					RectangleF rc = renderingObject.z0wdk;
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
						graphicsState = g.z0wo();
						g.ResetClip();
						g.ResetTransform();
						g.SetPageUnit(GraphicsUnit.Pixel);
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
					bool flag3 = this.focusedItem == renderingObject && renderingObject.z0tdk;
					if (flag3)
					{
						g.FillRectangle(Brushes.White, rectangleF);
					}
					else if (renderingObject.z0qdk.A > 0)
					{
						g.FillRectangle(GdiObjectBuffer.GetSolidBrush(renderingObject.z0qdk), rectangleF);
					}
					RenraNia.Drawing.XFontValue xfontValue = (renderingObject.z0gdk == null) ? RenraNia.Drawing.XFontValue.DefaultValue : renderingObject.z0gdk;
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
							g.z0qo(renderingObject.z0ldk(), font, Color.Blue, textBounds, z0ZzZzzvj.sf);
						}
						finally
						{
							if (font != null) ((IDisposable)font).Dispose();
						}
					}
					else
					{
						bool shadow = renderingObject.z0ydk;
						if (shadow)
						{
							textBounds.Offset(1f, 1f);
							g.z0qo(renderingObject.z0ldk(), font2, Color.White, textBounds, z0ZzZzzvj.sf);
							textBounds.Offset(-1f, -1f);
						}
						g.z0qo(renderingObject.z0ldk(), font2, renderingObject.z0sdk, textBounds, z0ZzZzzvj.sf);
					}
					if (renderingObject.z0edk.A > 0)
					{
						Pen pen = new Pen(renderingObject.z0edk);
						try
						{
							// The border uses the unclipped rectangle with a corner radius of 0,
							// so it is a plain rectangle.
							g.DrawRoundRectangle(pen, rc, 0f);
						}
						finally
						{
							if (pen != null) ((IDisposable)pen).Dispose();
						}
					}
				}
			}
			if (hasClipping)
			{
				g.z0co(graphicsState);
			}
		}


		/// <summary>
		/// This only invalidates the focused link's area; the highlight itself is drawn by the
		/// following Paint.
		/// </summary>
		public void z0zfk(ScrollableControl sender)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			bool hasFocusedLink = this.focusedItem != null && this.focusedItem.z0tdk;
			if (hasFocusedLink)
			{
				Rectangle r = this.focusedItem.GetBounds();
				r.Offset(sender.AutoScrollPosition.X, sender.AutoScrollPosition.Y);
				sender.Invalidate(r);
			}
		}
		private static Cursor cursor = null;
		/// <summary>
		/// The cursor shown over link items, shared by every collection. When null, Cursors.Hand
		/// is used.
		/// </summary>
		public static Cursor z0ldk()
		{
			return z0ZzZzzvj.cursor;
		}

		public static void z0zfk(Cursor value)
		{
			z0ZzZzzvj.cursor = value;
		}

		/// <summary>
		/// One format instance is shared by all drawing and measuring: single line, left aligned,
		/// vertically centered.
		/// </summary>
		private static readonly RenraNia.Drawing.XStringFormat sf = z0ZzZzzvj.CreateStringFormat();
		private static RenraNia.Drawing.XStringFormat CreateStringFormat()
		{
			RenraNia.Drawing.XStringFormat xStringFormat = new RenraNia.Drawing.XStringFormat(RenraNia.Drawing.XStringFormat.GenericDefault);
			xStringFormat.SetFormatFlags(StringFormatFlags.NoWrap);
			xStringFormat.SetAlignment(StringAlignment.Near);
			xStringFormat.SetLineAlignment(StringAlignment.Center);
			return xStringFormat;
		}

		private bool _IsPointsChanged = false;
		public int AllHeight = 0;
		/// <summary>
		/// The licence request text (z0ZzZzzaj.z0ldk()) at the time the editor view built the items.
		/// </summary>
		public string z0ddk;
		private z0ZzZzlcj focusedItem = null;
		/// <summary>
		/// 为了内存监视方便，必须统一调用全部呈示对象的Lose方法
		/// </summary>
		public void z0kdk()
		{
			foreach (z0ZzZzlcj ro in this)
			{
				ro.Lose();
			}
			this.Clear();
		}

		/// <summary>
		/// Lays out items top to bottom without drawing them, including invisible ones. "top" is
		/// both the offset of the first item and the gap between items.
		/// </summary>
		public void z0zfk(RenraNia.Drawing.DCGraphics g, Rectangle bounds, RenraNia.Drawing.XFontValue font, float top, StringAlignment align)
		{
			if (this.Count > 0)
			{
				float currentTop = bounds.Top + top;
                foreach (z0ZzZzlcj ro in this)
                {
                    float width = bounds.Width;
                    RenraNia.Drawing.XFontValue itemFont = ro.z0gdk == null ? font : ro.z0gdk;
                    if (itemFont == null)
                    {
                        itemFont = RenraNia.Drawing.XFontValue.DefaultValue;
                    }
                    // Example: font height 14 gives a row height of 17. With top 4, the next row
                    // starts 21 lower.
                    float height = g.GetFontHeight(itemFont) + 3f;
                    string text = ro.z0ldk();
                    if (text != null && text.Length > 0)
                    {
                        // The huge layout width keeps measurement from being clipped. Width is
                        // text width plus 4, capped at the available width. Empty text keeps the
                        // full width.
                        SizeF size = g.z0fp(text, itemFont, 100000, sf);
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
                    ro.z0wdk = new RectangleF(left, currentTop, width, height);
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
		public bool z0zfk(ScrollableControl sender, int x, int y)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			// True when focus moves to a different item, including from or to nothing.
			this._IsPointsChanged = false;
			int offsetX = sender.AutoScrollPosition.X;
			int offsetY = sender.AutoScrollPosition.Y;
			z0ZzZzlcj ro = this.z0ldk(sender, x, y);
			// Both the new and the old item are invalidated so the highlight moves cleanly. The
			// offsets convert content bounds to client coordinates.
			if (this.focusedItem != ro)
			{
                this._IsPointsChanged = true;
				if ((ro != null) && ro.z0tdk)
				{
					Rectangle r = ro.GetBounds();
					r.Offset(offsetX, offsetY);
					sender.Invalidate(r);
				}
				if ((this.focusedItem != null) && this.focusedItem.z0tdk)
				{
					Rectangle r = this.focusedItem.GetBounds();
					r.Offset(offsetX, offsetY);
					sender.Invalidate(r);
				}
				this.focusedItem = ro;
				// The hand (or custom) cursor appears only over link items; anything else restores
				// the default.
				if (this.focusedItem != null && this.focusedItem.z0tdk == true)
				{
					if (z0ZzZzzvj.cursor == null)
					{
						sender.Cursor = Cursors.Hand;
					}
					else
					{
						sender.Cursor = z0ZzZzzvj.cursor;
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
		public z0ZzZzlcj z0ldk(ScrollableControl sender, int x, int y)
		{
			if (sender == null)
			{
				throw new ArgumentNullException("sender");
			}
			// Undoes the scroll offset so client coordinates can be compared with content-space
			// bounds.
			x -= sender.AutoScrollPosition.X;
			y -= sender.AutoScrollPosition.Y;
			z0ZzZzlcj current = null;
			foreach (z0ZzZzlcj ro in this)
			{
				// The first visible match in list order wins when items overlap.
				if (ro.z0fdk && ro.z0wdk.Contains(x, y))
				{
					current = ro;
					break;
				}
			}
			return current;
		}

		/// <summary>
		/// The item under the pointer, or null.
		/// </summary>
		public z0ZzZzlcj z0jdk()
		{
			return this.focusedItem;
		}
	}
}
