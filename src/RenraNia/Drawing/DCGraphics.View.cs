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

		/// <summary>The page unit.</summary>
		public GraphicsUnit z0tdk() { return this.GetPageUnit(); }

		/// <summary>Saves the graphics state; z0co restores it.</summary>
		public virtual object z0wo() { return this.SaveState(); }

		/// <summary>Restores a state saved by z0wo.</summary>
		public virtual void z0co(object state) { this.RestoreState(state); }

		/// <summary>Horizontal resolution, dots per inch.</summary>
		public float z0rdk() { return this.GetDpiX(); }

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

		/// <summary>The smoothing mode.</summary>
		public SmoothingMode z0qdk() { return this.GetSmoothingMode(); }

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

		/// <summary>Sets the clip, combined with the current one in the given mode.</summary>
		public void z0zfk(RectangleF rect, System.Drawing.Drawing2D.CombineMode mode) { this.SetClip(rect, mode); }

		/// <summary>Draws text with GDI in the bounds, TextFormatFlags given as a number.</summary>
		public void z0zfk(string text, XFontValue font, Rectangle bounds, Color color, int flags) { this.DrawText(text, font, bounds, color, flags); }

		/// <summary>Hands an image with its native data to the recorder (PDF); autoDisposeImage lets the recorder dispose it.</summary>
		public void z0zfk(Image image, RectangleF rect, bool autoDisposeImage, byte[] nativeImageData) { this.DrawImageToRecorder(image, rect, autoDisposeImage, nativeImageData); }

		/// <summary>Writes text to the content log (only when the log type is Content).</summary>
		public void z0zfk(string text) { this.WriteLog(text); }

		/// <summary>The GDI+ surface drawn on.</summary>
		public Graphics z0ldk_caldavel20250110151206() { return this.GetGraphics(); }

		/// <summary>Whether disposing this also disposes the GDI+ surface.</summary>
		public void z0zfk(bool autoDisposeGraphics) { this.SetAutoDisposeGraphics(autoDisposeGraphics); }

		/// <summary>Counts clip changes, so a caller can tell whether the clip moved.</summary>
		public int z0udk() { return this.GetClipVersion(); }

		/// <summary>Whether this draws into a recorder (PDF) rather than a screen.</summary>
		public bool z0fdk() { return this.recorder != null; }

		/// <summary>The recorder drawn into, or null.</summary>
		public zzz.z0ZzZzbvj z0ddk() { return this.recorder; }

		/// <summary>The image flag the recorder receives with every image.</summary>
		public bool z0pdk() { return this.GetImageFlag(); }

		public void z0ldk_jiejie20250110151206(bool value) { this.SetImageFlag(value); }

		/// <summary>Draws a line.</summary>
		public void z0zfk(Pen pen, int x1, int y1, int x2, int y2) { this.DrawLine(pen, x1, y1, x2, y2); }

		/// <summary>Measures text in one line.</summary>
		public SizeF z0zfk(string text, XFontValue font) { return this.MeasureString(text, font); }

		/// <summary>Draws text at a point.</summary>
		public void z0zfk(string text, XFontValue font, Color color, float x, float y) { this.DrawString(text, font, color, x, y); }

		/// <summary>Vertical resolution, dots per inch.</summary>
		public float z0zfk() { return this.GetDpiY(); }

		/// <summary>Draws an image at its own size.</summary>
		public void z0zfk(Image image, int x, int y) { this.DrawImageUnscaled(image, x, y); }

		/// <summary>Draws part of an image into a rectangle.</summary>
		public void z0zfk(Image image, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit) { this.DrawImage(image, destRect, srcRect, srcUnit); }

		/// <summary>Maps points through the current transform, in place.</summary>
		public void z0zfk(PointF[] points) { this.TransformPoints(points); }

		/// <summary>The device context of the GDI+ surface (GetHdc).</summary>
		public System.IntPtr z0hdk() { return this.GetHdc(); }

		/// <summary>Gives back a device context from z0hdk (ReleaseHdc).</summary>
		public void z0zfk(System.IntPtr hdc) { this.ReleaseHdc(hdc); }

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
