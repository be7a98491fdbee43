using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// The drawing calls of the PDF exporter (z0ZzZzbfj) under the names it uses; each one is the
	/// readable DCGraphics call of the same work. The PDF graphics z0ZzZzvfj overrides them.
	/// </summary>
	public partial class DCGraphics
	{
		/// <summary>A graphics that draws into the recorder.</summary>
		public static DCGraphics z0zfk(zzz.z0ZzZzbvj recorder) { return FromRecorder(recorder); }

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
	}
}
