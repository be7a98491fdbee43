/*
 * Marks the six fixed HatchCell entries below through CellHatchPattern; the static array is shared
 * by every DivotHatch instance.
 */
using System.Windows.Forms;

namespace zzz
{
	internal class DivotHatch : CellHatchPattern
	{
		private static HatchCell[] Points = new HatchCell[]
		{
			new HatchCell(0, 5),
			new HatchCell(0, 7),
			new HatchCell(3, 1),
			new HatchCell(3, 3),
			new HatchCell(4, 2),
			new HatchCell(7, 6)
		};

       internal DivotHatch(z0ZzZzljh brush)
			: base(brush, DivotHatch.Points)
		{
		}
	}
}
