/*
 * Draws two half-size squares along the cell's diagonal with the true flag set, then turns the
 * whole pattern 90 degrees.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class LargeCheckerBoardHatch : HatchPattern
	{
		protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
			double size = this.Size;
			double half = size / 2.0;
			// The loop runs for offsets 0 and 0.5, which at size 6 gives squares from 0 to 3 and
			// from 3 to 6.
			for (double offset = 0.0; offset < 1.0; offset += 0.5)
			{
				double start = size * offset;
				double end = start + half;
				writer.z0ldk(new z0ZzZzqfh[]
				{
					new z0ZzZzqfh(start, start),
					new z0ZzZzqfh(start, end),
					new z0ZzZzqfh(end, end),
					new z0ZzZzqfh(end, start)
				}, true);
			}
		}

        internal LargeCheckerBoardHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(90f);
		}
	}
}
