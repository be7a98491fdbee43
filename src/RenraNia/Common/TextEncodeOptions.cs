using System;

namespace RenraNia.Common
{
	/// <summary>
	/// Options of text encoding.
	/// </summary>
	[Flags]
	internal enum TextEncodeOptions
	{
		None = 0,

		/// <summary>
		/// Apply the font's kerning pairs.
		/// </summary>
		Kerning = 1
	}
}
