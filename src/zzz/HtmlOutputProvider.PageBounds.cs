/*
 * Two read-only accessors return the stored page rectangle and the initialization flag.
 */
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 109

using System.Drawing;
using System.Runtime.CompilerServices;

namespace zzz
{

	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
		[SpecialName]
		public Rectangle z0ydk()
		{
			// Rectangle is a struct, so callers get a copy of the field.
			return this.pageBounds;
		}

		internal bool z0udk()
		{
			return this.isInitialized;
		}
	}
}
