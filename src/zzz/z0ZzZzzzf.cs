namespace zzz
{
	/// <summary>
	/// Console colours of the log output: plain text, the two kinds of marked parts, and the colour
	/// restored at the end.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzzf
	{
		/// <summary>Colour of the closing line.</summary>
		public const System.ConsoleColor z0odk = System.ConsoleColor.Gray;
		/// <summary>Colour of plain text.</summary>
		public const System.ConsoleColor z0rak = System.ConsoleColor.White;
		/// <summary>Colour of the first kind of marked part.</summary>
		public const System.ConsoleColor z0wbk = System.ConsoleColor.Yellow;
		/// <summary>Colour of the second kind of marked part.</summary>
		public const System.ConsoleColor z0eak = System.ConsoleColor.Green;
	}
}
