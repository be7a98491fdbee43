/*
 * Holds a number and a tag, with a one-argument constructor that sets the tag to 0.
 */
using System.Globalization;

namespace zzz
{
	internal class z0ZzZzzeh : z0ZzZzwwh
	{
		private readonly int tag;

		private readonly int number;

		internal z0ZzZzzeh(int p0) : this( 
		     p0, 
		     0 )
		{
		}

		internal z0ZzZzzeh(
			int p0, int p1)
		{
			this.number = p0;
			this.tag = p1;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal int z0zfk()
		{
			return this.number;
		}

		void z0ZzZzwwh.z0mg(z0ZzZzgqh p0, int p1)
		{
			// Writes the number through the z0ZzZzfkf.z0tak format under InvariantCulture.
			p0.z0zfk(
			     string.Format( System.Globalization.CultureInfo.InvariantCulture, z0ZzZzfkf.z0tak,this.number ));
		}
	}
}
