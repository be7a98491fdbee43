using System.Collections.Generic;

namespace zzz
{
	internal static partial class z0ZzZzyeh
	{
		private static readonly Dictionary<ushort, string> _Names = new Dictionary<ushort, string>();

		/// <summary>
		/// The names by code that GetLanguageName reads. Its only other user (the PDF font encoder
		/// z0ZzZzjqh) asks it for the glyph name of a character, and the fallback
		/// z0ZzZzghf.z0wsk is the name the font tables give an unmapped code: the names are the
		/// library's hidden pool values, whose table is not in the code base, so the table is
		/// empty and every code reads as the fallback.
		/// </summary>
		internal static Dictionary<ushort, string> z0zfk()
		{
			return _Names;
		}
	}
}
