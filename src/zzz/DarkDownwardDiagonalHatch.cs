/*
 * Halves ForwardDiagonalHatch's cell size and doubles its line width, so by default the cell is 3
 * units and the lines are 1.4 wide.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DarkDownwardDiagonalHatch : ForwardDiagonalHatch
	{
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal DarkDownwardDiagonalHatch(z0ZzZzljh brush)
			: base(brush)
		{
		}

        protected override double LineWidth
        {
            get
            {
                return base.LineWidth * 2.0;
            }
        }
	}
}
