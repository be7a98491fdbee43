/*
 * Draws a bent stroke along the two cell edges that meet at the origin, so repeated cells form a
 * grid.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class CrossHatch : HatchPattern
	{
		protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
			double size = this.Size;
			writer.z0ldk(new z0ZzZzqfh[]
			{
				new z0ZzZzqfh(0.0, size),
				new z0ZzZzqfh(0.0, 0.0),
				new z0ZzZzqfh(size, 0.0)
			});
		}

       internal CrossHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}
	}
}
