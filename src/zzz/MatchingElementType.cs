/*
 * Subclass of z0ZzZzoik that replaces the inherited name check, so z0rx accepts exactly one
 * string, and whose two string overrides return one shared constant.
 */
using System.Runtime.InteropServices;

#pragma warning disable 108
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal class MatchingElementType : z0ZzZzoik
	{
		public MatchingElementType()
		{
		}

		/// <summary>
		/// There is no call to base, so a string the base check would accept is rejected here
		/// unless it equals this constant.
		/// </summary>
		internal override bool z0rx(string p0)
		{
			return p0 == z0ZzZznlf.z0sdk;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0wx()
		{
			return z0ZzZzcjf.z0lak;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0ex()
		{
			return z0ZzZzcjf.z0lak;
		}
	}
}
#pragma warning restore 108
