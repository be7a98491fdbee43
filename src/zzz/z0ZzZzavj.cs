using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
	/// <summary>
	/// Transforms single points by a matrix without building point arrays at each call.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzavj
	{
		private readonly float m11, m12, m21, m22, dx, dy;

		/// <summary>
		/// Takes the elements of the matrix; a null matrix is the identity.
		/// </summary>
		public z0ZzZzavj(Matrix matrix)
		{
			if (matrix == null)
			{
				this.m11 = 1f;
				this.m22 = 1f;
				return;
			}
			float[] e = matrix.Elements;
			this.m11 = e[0];
			this.m12 = e[1];
			this.m21 = e[2];
			this.m22 = e[3];
			this.dx = e[4];
			this.dy = e[5];
		}

		/// <summary>
		/// Transforms the point in place.
		/// </summary>
		public void z0ldk(ref float x, ref float y)
		{
			float nx = x * this.m11 + y * this.m21 + this.dx;
			float ny = x * this.m12 + y * this.m22 + this.dy;
			x = nx;
			y = ny;
		}
	}
}
