using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// The drawing calls of the PDF exporter (z0ZzZzbfj) under the names it uses; each one is the
	/// readable DCGraphics call of the same work. The PDF graphics z0ZzZzvfj overrides them.
	/// </summary>
	public partial class DCGraphics
	{

		/// <summary>Sets the origin: the transform is reset, then moved by dx, dy.</summary>
		public virtual void z0ap(float dx, float dy) { this.ResetTransform(); this.TranslateTransform(dx, dy); }

		/// <summary>Removes the clip.</summary>
		public virtual void z0dp() { this.ResetClip(); }

		/// <summary>Starts a page of the given size; only a recorder has pages.</summary>
		public virtual void z0eo(float width, float height) { if (this.recorder != null) this.recorder.z0zfk(width, height); }

		/// <summary>Resets the transform.</summary>
		public virtual void z0jp() { this.ResetTransform(); }

		/// <summary>Draws a rectangle, with rounded corners when radius is above zero.</summary>
		public virtual void z0uo(Pen pen, float x, float y, float width, float height, float radius) { this.DrawRectangle(pen, x, y, width, height, radius); }

		/// <summary>Sets the page unit.</summary>
		public virtual void z0vo(GraphicsUnit unit) { this.SetPageUnit(unit); }

		/// <summary>Draws a rectangle.</summary>
		public void z0zfk(Pen pen, RectangleF rect) { this.DrawRectangle(pen, rect); }

		/// <summary>Draws a rectangle outline.</summary>
		public virtual void z0qp(Pen pen, RectangleF rect) { this.DrawRectangle(pen, rect); }

		/// <summary>The transform matrix.</summary>
		public virtual System.Drawing.Drawing2D.Matrix z0sp() { return this.GetTransformMatrix(); }

		/// <summary>Moves the transform in the given order.</summary>
		public virtual void z0gp(float dx, float dy, System.Drawing.Drawing2D.MatrixOrder order) { this.TranslateTransform(dx, dy, order); }

		/// <summary>Rotates the transform.</summary>
		public virtual void z0hp(float angle) { this.RotateTransform(angle); }

		/// <summary>Draws an image at its size at a point.</summary>
		public virtual void z0kp(XImageValue image, float x, float y) { this.DrawImage(image, x, y); }

		/// <summary>Draws a rectangle with rounded corners.</summary>
		public virtual void z0lp(Pen pen, RectangleF rect, float radius) { this.DrawRoundRectangle(pen, rect, radius); }

		/// <summary>Sets the clip.</summary>
		public virtual void z0xo(RectangleF rect) { this.SetClip(rect); }

		/// <summary>Fills a rectangle.</summary>
		public virtual void z0no(Brush brush, RectangleF rect) { this.FillRectangle(brush, rect); }

		/// <summary>Draws text at a point.</summary>
		public virtual void z0mo(string text, XFontValue font, Color color, float x, float y, zzz.z0ZzZzqvj format) { this.DrawString(text, font, color, x, y, format); }

		/// <summary>Draws an image unscaled at a point.</summary>
		public virtual void z0oo(XImageValue image, int x, int y) { this.DrawImageUnscaled(image, x, y); }
	}
}
