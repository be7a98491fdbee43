using System;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// The obfuscated accessors of the text layout settings (readable name: TextFormat); each
	/// reads the same value as the readable method it names.
	/// </summary>
	public partial class z0ZzZzyvj
	{
	}

	/// <summary>
	/// Text layout settings under their readable name; the settings themselves are those of
	/// <see cref="z0ZzZzyvj"/>.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TextFormat : z0ZzZzyvj
	{
	}
}
