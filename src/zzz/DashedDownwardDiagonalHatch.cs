/*
 * The dashed horizontal pattern turned 45 degrees into diagonal dashes.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DashedDownwardDiagonalHatch : DashedHorizontalHatch
	{
        internal DashedDownwardDiagonalHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(45f);
		}
	}
}
