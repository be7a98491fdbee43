using System.Drawing;

namespace zzz
{
	/// <summary>
	/// Builds the face a segment sweeps when it is pushed back by an offset: the closed
	/// parallelogram from the segment to the same segment moved by (dx, dy). Used for the walls,
	/// floors and ribbons of 3-D charts.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class z0ZzZzjcj
	{
		public static z0ZzZzcij z0zfk(PointF p0, PointF p1, float dx, float dy)
		{
			z0ZzZzcij path = new z0ZzZzcij();
			path.z0ldk(new PointF[]
			{
				p0,
				p1,
				new PointF(p1.X + dx, p1.Y + dy),
				new PointF(p0.X + dx, p0.Y + dy)
			});
			path.z0gdk();
			return path;
		}

		public static z0ZzZzcij z0zfk(float x1, float y1, float x2, float y2, float dx, float dy)
		{
			return z0zfk(new PointF(x1, y1), new PointF(x2, y2), dx, dy);
		}
	}
}
