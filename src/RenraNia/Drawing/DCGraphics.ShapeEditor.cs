using System.Drawing;
using System.Drawing.Drawing2D;
using zzz;

namespace RenraNia.Drawing
{
	/// <summary>
	/// The drawing calls of the shape editor under the names its elements and renderer use;
	/// each one is the readable DCGraphics call of the same work.
	/// </summary>
	public partial class DCGraphics
	{

		/// <summary>Draws a path with a pen style.</summary>
		public void z0zfk(XPenStyle style, z0ZzZzcij shape)
		{
			using (GraphicsPath path = shape.z0zfk())
			{
				this.DrawPath(style, path);
			}
		}

		/// <summary>Fills a rectangle with a brush.</summary>
		public void z0zfk(Brush brush, RectangleF rect)
		{
			this.FillRectangle(brush, rect);
		}

		/// <summary>Draws a rectangle outline.</summary>
		public void z0uo(Pen pen, float x, float y, float width, float height)
		{
			this.DrawRectangle(pen, new RectangleF(x, y, width, height));
		}

		/// <summary>Draws a line.</summary>
		public virtual void z0bo(Pen pen, float x1, float y1, float x2, float y2)
		{
			this.DrawLine(pen, new PointF(x1, y1), new PointF(x2, y2));
		}

		/// <summary>Draws connected lines.</summary>
		public virtual void z0zo(Pen pen, PointF[] points)
		{
			this.DrawLines(pen, points);
		}

		/// <summary>Measures text wrapped at a width.</summary>
		public virtual SizeF z0fp(string text, XFontValue font, int width, z0ZzZzqvj format)
		{
			return this.MeasureString(text, font, width, format);
		}

		/// <summary>Draws text in a rectangle.</summary>
		public virtual void z0qo(string text, XFontValue font, Color color, RectangleF bounds, z0ZzZzqvj format)
		{
			this.DrawString(text, font, color, bounds, format);
		}

		/// <summary>Draws an image into a rectangle.</summary>
		public virtual void z0ro(XImageValue image, RectangleF rect)
		{
			this.DrawImage(image, rect);
		}

		/// <summary>Draws part of an image into a rectangle.</summary>
		public virtual void z0to(XImageValue image, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			this.DrawImage(image, destRect, srcRect, srcUnit);
		}
	}
}
