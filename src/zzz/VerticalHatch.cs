/*
 * The horizontal line pattern turned 90 degrees into vertical lines.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class VerticalHatch : HorizontalHatch
	{
        internal VerticalHatch(z0ZzZzljh brush)
			: base(brush)
		{
			this.Rotate(90f);
		}
	}
}
