namespace TrueTypeFonts
{
	/// <summary>
	/// The context a font was loaded in: the size of the font data it came from.
	/// </summary>
	internal sealed class FontContext
	{
		internal FontContext(int dataLength)
		{
			this.DataLength = dataLength;
		}

		/// <summary>
		/// Length in bytes of the font data the font was read from.
		/// </summary>
		internal int DataLength { get; private set; }
	}
}
