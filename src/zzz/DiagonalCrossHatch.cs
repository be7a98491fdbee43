/*
 * The cross hatch turned by -45 degrees, which gives a diagonal grid.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DiagonalCrossHatch : CrossHatch
	{
        internal DiagonalCrossHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(-45f);
		}
	}
}
