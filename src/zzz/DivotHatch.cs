using System.Windows.Forms;

namespace zzz
{
	internal class DivotHatch : z0ZzZzbyh
	{
		/// <summary>
		/// This table is static, so every instance passes the same array to the base.
		/// </summary>
		private static z0ZzZzvth[] Points = new z0ZzZzvth[]
		{
			new z0ZzZzvth(0, 5),
			new z0ZzZzvth(0, 7),
			new z0ZzZzvth(3, 1),
			new z0ZzZzvth(3, 3),
			new z0ZzZzvth(4, 2),
			new z0ZzZzvth(7, 6)
		};

       internal DivotHatch(z0ZzZzljh brush)
			: base(brush, DivotHatch.Points)
		{
		}
	}
}
