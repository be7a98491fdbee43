/*
 * Subclass of z0ZzZzoik whose two string overrides both return one shared constant and whose name
 * check accepts one extra string before deferring to the inherited check.
 */
using System.Runtime.InteropServices;

#pragma warning disable 108
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal class AliasedElementType : z0ZzZzoik
	{
		internal override bool z0rx(string p0)
		{
			// Only an exact ordinal match returns early; any other string, null included, goes to
			// the base rule.
			if (p0 == z0ZzZzwkf.z0tsk_jiejie20250110151206)
			{
				return true;
			}
			return base.z0rx(p0);
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0ex()
		{
			return z0ZzZzclf.z0idk;
		}

		public AliasedElementType()
		{
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public override string z0wx()
		{
			return z0ZzZzclf.z0idk;
		}
	}
}
#pragma warning restore 108
