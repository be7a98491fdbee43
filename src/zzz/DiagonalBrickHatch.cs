/*
 * The horizontal brick pattern turned by -45 degrees into diagonal bricks.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DiagonalBrickHatch : HorizontalBrickHatch
	{
        internal DiagonalBrickHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(-45f);
		}
	}
}
