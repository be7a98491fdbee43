using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// Paint arguments of the editor views: the drawing surface and the clip rectangle of one
	/// paint pass. z0ldk gives the surface, z0zfk the clip.
	/// </summary>
	[ComVisible(false)]
	public class z0ZzZzpvj
	{
		private readonly DCGraphics graphics;

		private readonly Rectangle clipRectangle;

		/// <summary>
		/// Wraps a GDI+ surface, e.g. the Graphics of a PaintEventArgs.
		/// </summary>
		public z0ZzZzpvj(Graphics g, Rectangle clip)
			: this(new DCGraphics(g), clip)
		{
		}

		public z0ZzZzpvj(DCGraphics g, Rectangle clip)
		{
			this.graphics = g;
			this.clipRectangle = clip;
		}

		/// <summary>
		/// The drawing surface.
		/// </summary>
		public DCGraphics z0ldk()
		{
			return this.graphics;
		}

		/// <summary>
		/// The clip rectangle of this paint pass.
		/// </summary>
		public Rectangle z0zfk()
		{
			return this.clipRectangle;
		}
	}
}
