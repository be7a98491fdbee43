using System.Drawing;

namespace zzz
{
	/// <summary>
	/// What a block on the editor canvas paints with: the graphics and the area being repainted.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class WriterGraphicsForCanvas
	{
		/// <summary>
		/// The graphics to paint on.
		/// </summary>
		public readonly Graphics g;

		private readonly RectangleF clipRectangle;

		/// <summary>
		/// Paints on g; clipRectangle is the area being repainted (empty: the whole canvas).
		/// </summary>
		public WriterGraphicsForCanvas(Graphics g, RectangleF clipRectangle)
		{
			this.g = g;
			this.clipRectangle = clipRectangle;
		}

		/// <summary>
		/// Whether bounds reaches into the area being repainted.
		/// </summary>
		public bool hasClip(RectangleF bounds)
		{
			return this.clipRectangle.IsEmpty || this.clipRectangle.IntersectsWith(bounds);
		}
	}
}
