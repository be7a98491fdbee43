using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// Draws the frame of one page in a paged view from the settings PageFrameDrawer holds: the
	/// shadow, the page background (colour or image), the border, the margin marks at the
	/// corners of the content area and the gutter line. All values are view pixels. The short
	/// names are the ones the paged view z0ZzZzgzj sets.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzqcj : PageFrameDrawer
	{
		private int shadowSize;

		public z0ZzZzqcj()
		{
			this.MarginMarkLength = 20;
			this.MarginMarkColor = Color.Gray;
			this.BorderColor = Color.Black;
			this.BorderWidth = 1;
			this.PageBackColor = Color.White;
			this.BackgroundImageScale = 1f;
		}

		/// <summary>
		/// Comment area width right of the page, in pixels.
		/// </summary>
		public int z0osk
		{
			get { return this.CommentAreaWidth; }
			set { this.CommentAreaWidth = value; }
		}

		public void z0kdk(int borderWidth) { this.BorderWidth = borderWidth; }

		public void z0ldk(Rectangle pageBounds) { this.PageBounds = pageBounds; }

		/// <summary>
		/// Bounds of the body parts of the page.
		/// </summary>
		public void z0zfk(Rectangle bodyBounds) { this.OuterBounds = bodyBounds; }

		public void z0zfk(Margins margins) { this.Margins = margins; }

		public void z0ldk(float gutterX1) { this.DashLineX1 = gutterX1; }

		public void z0jdk(float gutterY1) { this.DashLineY1 = gutterY1; }

		public void z0kdk(float gutterX2) { this.DashLineX2 = gutterX2; }

		public void z0hdk(float gutterY2) { this.DashLineY2 = gutterY2; }

		public void z0ldk(Color borderColor) { this.BorderColor = borderColor; }

		public void z0kdk(bool drawBackground) { this.DrawPageBackground = drawBackground; }

		public void z0kdk(Color backColor) { this.PageBackColor = backColor; }

		public void z0zfk(XImageValue image) { this.BackgroundImage = image; }

		public void z0zfk(WatermarkInfo watermark) { this.Watermark = watermark; }

		public void z0zfk(DocumentCommentSettings settings) { this.CommentSettings = settings; }

		public void z0zfk(PageBorderBackgroundStyle style) { this.PageBorderBackground = style; }

		public PageBorderBackgroundStyle z0sdk() { return this.PageBorderBackground; }

		/// <summary>
		/// Width of the page shadow; 0 draws none.
		/// </summary>
		public void z0gdk(int size) { this.shadowSize = size; }

		public void z0ldk(bool showMarginMarks) { this.ShowMarginMarks = showMarginMarks; }

		/// <summary>
		/// The view's zoom, applied to the background image.
		/// </summary>
		public void z0zfk(float zoom) { this.BackgroundImageScale = zoom; }

		/// <summary>
		/// Draws the page frame where it meets the clip rectangle (an empty clip draws all).
		/// </summary>
		public virtual void z0zfk(DCGraphics g, Rectangle clipRectangle)
		{
			Rectangle page = this.PageBounds;
			if (page.Width <= 0 || page.Height <= 0)
			{
				return;
			}
			if (!clipRectangle.IsEmpty)
			{
				Rectangle whole = new Rectangle(page.Left, page.Top, page.Width + this.shadowSize + this.BorderWidth, page.Height + this.shadowSize + this.BorderWidth);
				if (!clipRectangle.IntersectsWith(whole))
				{
					return;
				}
			}
			if (this.shadowSize > 0)
			{
				// The shadow shows right of and below the page.
				using (SolidBrush shadow = new SolidBrush(Color.FromArgb(128, Color.Gray)))
				{
					g.FillRectangle(shadow, new RectangleF(page.Right, page.Top + this.shadowSize, this.shadowSize, page.Height));
					g.FillRectangle(shadow, new RectangleF(page.Left + this.shadowSize, page.Bottom, page.Width, this.shadowSize));
				}
			}
			if (this.DrawPageBackground)
			{
				XImageValue image = this.BackgroundImage;
				if (image != null && image.HasContent)
				{
					float scale = this.BackgroundImageScale > 0f ? this.BackgroundImageScale : 1f;
					using (TextureBrush brush = new TextureBrush(image.Value))
					{
						brush.WrapMode = WrapMode.Tile;
						brush.ScaleTransform(scale, scale);
						brush.TranslateTransform(page.Left / scale, page.Top / scale, MatrixOrder.Prepend);
						g.FillRectangle(brush, new RectangleF(page.Left, page.Top, page.Width, page.Height));
					}
				}
				else if (this.PageBackColor.A != 0)
				{
					g.FillRectangle(this.PageBackColor, page);
				}
			}
			if (this.BorderWidth > 0)
			{
				using (Pen pen = new Pen(this.BorderColor, this.BorderWidth))
				{
					g.DrawRectangle(pen, new RectangleF(page.Left, page.Top, page.Width, page.Height));
				}
			}
			if (this.ShowMarginMarks && this.MarginMarkLength > 0)
			{
				this.DrawMarginMarks(g, page);
			}
			if (this.DashLineX1 != this.DashLineX2 || this.DashLineY1 != this.DashLineY2)
			{
				// The gutter line is given relative to the page.
				using (Pen pen = new Pen(this.MarginMarkColor, 1f))
				{
					pen.DashStyle = DashStyle.Dash;
					g.z0bo(pen, page.Left + this.DashLineX1, page.Top + this.DashLineY1, page.Left + this.DashLineX2, page.Top + this.DashLineY2);
				}
			}
		}

		/// <summary>
		/// An L-shaped mark outside each corner of the content area (the page less its margins).
		/// </summary>
		private void DrawMarginMarks(DCGraphics g, Rectangle page)
		{
			int left = page.Left + this.LeftMargin;
			int top = page.Top + this.TopMargin;
			int right = page.Right - this.RightMargin - this.CommentAreaWidth;
			int bottom = page.Bottom - this.BottomMargin;
			if (right <= left || bottom <= top)
			{
				return;
			}
			int length = this.MarginMarkLength;
			using (Pen pen = new Pen(this.MarginMarkColor, 1f))
			{
				g.z0bo(pen, left - length, top, left, top);
				g.z0bo(pen, left, top - length, left, top);
				g.z0bo(pen, right, top, right + length, top);
				g.z0bo(pen, right, top - length, right, top);
				g.z0bo(pen, left - length, bottom, left, bottom);
				g.z0bo(pen, left, bottom, left, bottom + length);
				g.z0bo(pen, right, bottom, right + length, bottom);
				g.z0bo(pen, right, bottom, right, bottom + length);
			}
		}
	}
}
