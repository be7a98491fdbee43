namespace zzz
{
	/// <summary>
	/// Storage scope of a value marked with <see cref="z0ZzZzgmj"/>: how the value is stored.
	/// </summary>
	public enum z0ZzZzfmj
	{
		/// <summary>No particular scope.</summary>
		None = 0,
		/// <summary>Stored as a string.</summary>
		String = 1,
		/// <summary>Stored as text content.</summary>
		Text = 2,
		/// <summary>Stored as a bookmark.</summary>
		Bookmark = 3
	}
}
