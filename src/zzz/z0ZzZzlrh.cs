/*
 * Adds nothing to z0ZzZziwh; its constructor passes all three arguments on unchanged.
 */
namespace zzz
{
	internal class z0ZzZzlrh : z0ZzZziwh
	{
		internal z0ZzZzlrh(
			int p0,
			int p1,
			long p2) : base( p0, p1 ,p2 )
		{
		}

	}
}
