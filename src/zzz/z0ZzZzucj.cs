using System;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// Builds the outline of a rectangle with rounded corners.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class z0ZzZzucj
	{
		/// <summary>
		/// The closed outline of the rectangle with corners of the given radius; a radius of 0 or
		/// less gives the plain rectangle, and the radius is limited to half the shorter side.
		/// </summary>
		public static z0ZzZzcij z0zfk(RectangleF rect, float radius)
		{
			z0ZzZzcij path = new z0ZzZzcij();
			radius = Math.Min(radius, Math.Min(rect.Width, rect.Height) / 2f);
			if (radius <= 0f)
			{
				path.z0ldk(new PointF[]
				{
					new PointF(rect.Left, rect.Top),
					new PointF(rect.Right, rect.Top),
					new PointF(rect.Right, rect.Bottom),
					new PointF(rect.Left, rect.Bottom)
				});
				return path;
			}
			float d = radius * 2f;
			path.z0zfk(rect.Left, rect.Top, d, d, 180f, 90f);
			path.z0zfk(rect.Right - d, rect.Top, d, d, 270f, 90f);
			path.z0zfk(rect.Right - d, rect.Bottom - d, d, d, 0f, 90f);
			path.z0zfk(rect.Left, rect.Bottom - d, d, d, 90f, 90f);
			path.z0gdk();
			return path;
		}
	}
}
