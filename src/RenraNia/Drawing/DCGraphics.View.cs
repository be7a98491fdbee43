using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenraNia.Drawing
{
	/// <summary>
	/// The drawing calls of the editor views and the document renderers under the names they
	/// use; each one is the readable DCGraphics call of the same work.
	/// </summary>
	public partial class DCGraphics
	{
		/// <summary>The page unit.</summary>
		public virtual GraphicsUnit z0po() { return this.GetPageUnit(); }

		/// <summary>Saves the graphics state; z0co restores it.</summary>
		public virtual object z0wo() { return this.SaveState(); }

		/// <summary>Restores a state saved by z0wo.</summary>
		public virtual void z0co(object state) { this.RestoreState(state); }

		/// <summary>Line height of the font in the page unit.</summary>
		public virtual float z0ey(XFontValue font) { return this.GetFontHeight(font); }

		/// <summary>Fills a rectangle.</summary>
		public virtual void z0ry(Brush brush, float x, float y, float width, float height) { this.FillRectangle(brush, x, y, width, height); }

		/// <summary>Fills a rectangle with a colour.</summary>
		public void z0ldk_jiejie20250110151206(Color color, float x, float y, float width, float height) { this.FillRectangle(color, x, y, width, height); }

		/// <summary>Scales the transform.</summary>
		public virtual void z0io(float sx, float sy) { this.ScaleTransform(sx, sy); }

		/// <summary>Sets the clip.</summary>
		public void z0xo(Rectangle rect) { this.SetClip(rect); }

		/// <summary>Fills a rectangle with rounded corners.</summary>
		public void FillRoundRect(Color color, RectangleF rect, float radius) { this.FillRoundRectangle(color, rect, radius); }

		/// <summary>Draws a rectangle with rounded corners.</summary>
		public void DrawRoundRect(Pen pen, RectangleF rect, float radius) { this.DrawRoundRectangle(pen, rect, radius); }

		/// <summary>
		/// Set by a host whose text is drawn by GDI+; the RTF writer then writes UTF-8. Off unless
		/// a host sets it.
		/// </summary>
		public static bool UseGDIPlusTextRender = false;

		/// <summary>
		/// Set by a host to measure text of merged blocks through DCGraphicsUtils (a workaround for
		/// a GDI+ build); off unless a host sets it.
		/// </summary>
		public static bool UseMonoGDIPlusNIKEFIXED2 = false;

		/// <summary>The GDI+ surface drawn on.</summary>
		public Graphics z0ldk_caldavel20250110151206() { return this.GetGraphics(); }

		/// <summary>Whether this draws into a recorder (PDF) rather than a screen.</summary>
		public bool z0fdk() { return this.recorder != null; }

		/// <summary>The recorder drawn into, or null.</summary>
		public zzz.z0ZzZzbvj z0ddk() { return this.recorder; }

		public void z0ldk_jiejie20250110151206(bool value) { this.SetImageFlag(value); }

		/// <summary>The GDI+ surface, e.g. for measuring.</summary>
		public Graphics z0ldk_jiejie20250110151206() { return this.GetGraphics(); }

		/// <summary>Replaces the transform: reset, then the matrix applied.</summary>
		public virtual void z0yo(System.Drawing.Drawing2D.Matrix matrix)
		{
			this.ResetTransform();
			Graphics g = this.GetGraphics();
			if (matrix != null && !matrix.IsIdentity && g != null)
			{
				g.MultiplyTransform(matrix);
			}
		}
	}
}
