/*
 * Forward diagonal lines turned by -90 degrees, giving the opposite slant.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class BackwardDiagonalHatch : ForwardDiagonalHatch
	{
        internal BackwardDiagonalHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(-90f);
		}
	}
}
