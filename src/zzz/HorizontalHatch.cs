/*
 * Draws one horizontal line across the cell, offset from the edge by half the line width, which is
 * 0.35 by default.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class HorizontalHatch : HatchPattern
	{
		protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
            double halfWidth = this.LineWidth / 2.0;
            writer.z0ldk(new z0ZzZzqfh(0.0, halfWidth), new z0ZzZzqfh(this.Size, halfWidth));
		}

        internal HorizontalHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}
	}
}
