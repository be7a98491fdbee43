/*
 * The dashed horizontal pattern turned 90 degrees, so the dashes run vertically.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DashedVerticalHatch : DashedHorizontalHatch
	{
        internal DashedVerticalHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(90f);
		}
	}
}
