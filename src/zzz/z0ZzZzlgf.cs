namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzlgf
	{
		public const string z0adk = "z0ZzZzlgf.z0adk";
		public const string z0csk = "z0ZzZzlgf.z0csk";
		public const string z0edk = "z0ZzZzlgf.z0edk";
		public const string z0esk = "ejBaelp6bGdmLnowZXNr"; // read as base64: its name in base64
		public const string z0fdk = "z0ZzZzlgf.z0fdk";
		public const string z0gdk = "z0ZzZzlgf.z0gdk";
		public const string z0hdk = "z0ZzZzlgf.z0hdk";
		public const string z0idk = "z0ZzZzlgf.z0idk";
		public const string z0jdk = "z0ZzZzlgf.z0jdk";
		public const string z0jsk = "z0ZzZzlgf.z0jsk";
		public const string z0kdk = "z0ZzZzlgf.z0kdk";
		public const string z0ldk = "z0ZzZzlgf.z0ldk";
		public const string z0msk = "z0ZzZzlgf.z0msk";
		public const string z0odk = "z0ZzZzlgf.z0odk";
		public const string z0osk = "z0ZzZzlgf.z0osk";
		public const string z0rsk = "z0ZzZzlgf.z0rsk";
		public const string z0usk = "z0ZzZzlgf.z0usk";
		public const string z0vdk = "z0ZzZzlgf.z0vdk";
		public const string z0wdk_caldavel20250110151206 = "z0ZzZzlgf.z0wdk_caldavel20250110151206";
		public const string z0wsk = "z0ZzZzlgf.z0wsk";
		/// <summary>Compared with lower-cased request flags, so its opaque key is lower case.</summary>
		public const string z0xdk = "z0zzzzlgf.z0xdk";
		public const string z0zsk = "z0ZzZzlgf.z0zsk";
	}
}
