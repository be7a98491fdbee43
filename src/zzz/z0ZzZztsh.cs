/*
 * Exposes a z0ZzZzpqh through z0ZzZzrsh, passing each z0gd input to its z0kdk.
 */
namespace zzz
{
	internal class z0ZzZztsh : z0ZzZzrsh
	{
		private readonly z0ZzZzpqh function;

		public double z0gd(double p0)
		{
			return function.z0kdk(p0);
		}

		internal z0ZzZztsh(z0ZzZzpqh p0)
		{
			function = p0;
		}
	}
}
