/*
 * Draws two horizontal lines with butt caps across the cell, at heights halfWidth and halfWidth
 * plus half the cell, which is 0.35 and 3.35 by default.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DashedHorizontalHatch : HatchPattern
	{
        protected override z0ZzZzsfh LineCap
        {
            get
            {
                return z0ZzZzsfh.Butt;
            }
        }

        protected override void Draw(z0ZzZzawh writer)
		{
			base.Draw(writer);
			writer.z0ldk(z0ZzZzsfh.Butt);
			double halfSize = this.Size / 2.0;
			// Before each line, a z0ZzZzdfh built from halfSize twice is set; its third value is 0
			// for the first line and halfSize for the second.
			writer.z0ldk(z0ZzZzdfh.z0zfk(halfSize, halfSize, 0.0));
			double halfWidth = this.LineWidth / 2.0;
			writer.z0ldk(new z0ZzZzqfh(0.0, halfWidth), new z0ZzZzqfh(this.Size, halfWidth));
			writer.z0ldk(z0ZzZzdfh.z0zfk(halfSize, halfSize, halfSize));
			double secondLine = halfWidth + halfSize;
			writer.z0ldk(new z0ZzZzqfh(0.0, secondLine), new z0ZzZzqfh(this.Size, secondLine));
		}

        internal DashedHorizontalHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}
	}
}
