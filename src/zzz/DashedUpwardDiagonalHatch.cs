/*
 * Adds 90 degrees to the parent's 45-degree turn, making 135 in total.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DashedUpwardDiagonalHatch : DashedDownwardDiagonalHatch
	{
        internal DashedUpwardDiagonalHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(90f);
		}
	}
}
