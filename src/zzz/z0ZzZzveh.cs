/*
 * Adds nothing to z0ZzZzywh; its constructor passes both integers on unchanged.
 */
namespace zzz
{
	internal class z0ZzZzveh : z0ZzZzywh
	{
		internal z0ZzZzveh(
			int p0,
			int p1) : base(
			     p0,
			     p1)
		{
		}
	}
}
