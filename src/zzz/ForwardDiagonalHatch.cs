/*
 * Draws two parallel diagonal segments, (0,3)-(3,6) and (3,0)-(6,3) at size 6, which join across
 * neighbouring cells into continuous lines.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class ForwardDiagonalHatch : HatchPattern
	{
		protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
			double size = this.Size;
			double half = size / 2.0;
			writer.z0ldk(new z0ZzZzqfh(0.0, half), new z0ZzZzqfh(half, size));
			writer.z0ldk(new z0ZzZzqfh(half, 0.0), new z0ZzZzqfh(size, half));
		}

        internal ForwardDiagonalHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}
	}
}
