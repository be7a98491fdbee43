/*
 * Subclass of z0ZzZzoik that keeps the inherited name check and overrides only the two string
 * members, both returning the same constant.
 */
using System.Runtime.InteropServices;

#pragma warning disable 108
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal class SimpleElementType : z0ZzZzoik
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0ex()
		{
			return z0ZzZzqff.z0ldk;
		}

		public SimpleElementType()
		{
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0wx()
		{
			return z0ZzZzqff.z0ldk;
		}
	}
}
#pragma warning restore 108
