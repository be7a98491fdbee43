/*
 * Draws one brick course: a polyline from (6,0.35) to (0.35,0.35) to (0.35,3.35) to (6,3.35) at
 * default size, plus a vertical at x 3 from 4.05 to 6 that offsets the joints.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class HorizontalBrickHatch : HatchPattern
	{
        protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
			double size = this.Size;
			double halfWidth = this.LineWidth / 2.0;
			double halfSize = size / 2.0;
			double top = halfWidth + halfSize;
			writer.z0ldk(new z0ZzZzqfh[]
			{
				new z0ZzZzqfh(size, halfWidth),
				new z0ZzZzqfh(halfWidth, halfWidth),
				new z0ZzZzqfh(halfWidth, top),
				new z0ZzZzqfh(size, top)
			});
			writer.z0ldk(new z0ZzZzqfh(halfSize, halfSize + this.LineWidth * 1.5), new z0ZzZzqfh(halfSize, size));
		}

        internal HorizontalBrickHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}
	}
}
