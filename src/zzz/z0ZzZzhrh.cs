/*
 * Maps a character code directly to a one-byte glyph number from a table whose length comes from
 * the base's z0zfk.
 */
namespace zzz
{
	/// <summary>
	/// 字库--平铺的
	/// </summary>
	internal class z0ZzZzhrh : z0ZzZzreh
	{
		private readonly byte[] values;

		internal override int z0qg(char p0)
		{
			// Codes at or beyond the table length give 0.
			return p0 < this.values.Length ? this.values[p0] : 0;
		}

		internal override void z0eg(z0ZzZzjth p0)
		{
			base.z0eg(p0);
			p0.z0zfk(this.values);
		}

		internal z0ZzZzhrh(
			z0ZzZztrh p0,
			z0ZzZzwrh p1,
			z0ZzZzjth p2) : base(
			     p0,
			     p1,
			     p2)
		{
			this.values = p2.z0jdk(this.z0zfk());
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		protected override z0ZzZzqrh z0ag()
		{
			return z0ZzZzqrh.z0zfk;
		}
	}
}
