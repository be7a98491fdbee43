namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzzf
	{
		public const string z0eak = "z0ZzZzzzf.z0eak";
		public const string z0odk = "z0ZzZzzzf.z0odk";
		public const string z0rak = "z0ZzZzzzf.z0rak";
		public const string z0wbk = "z0ZzZzzzf.z0wbk";
	}
}
