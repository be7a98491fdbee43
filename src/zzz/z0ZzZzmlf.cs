namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmlf
	{
		public const string z0adk = "z0ZzZzmlf.z0adk";
		public const string z0bak = "z0ZzZzmlf.z0bak";
		public const string z0bdk = "z0ZzZzmlf.z0bdk";
		public const string z0bsk = "z0ZzZzmlf.z0bsk";
		public const string z0csk = "z0ZzZzmlf.z0csk";
		public const string z0ddk = "z0ZzZzmlf.z0ddk";
		public const string z0dsk = "z0ZzZzmlf.z0dsk";
		public const string z0eak = "z0ZzZzmlf.z0eak";
		public const string z0edk = "z0ZzZzmlf.z0edk";
		public const string z0fsk = "z0ZzZzmlf.z0fsk";
		public const string z0gdk = "z0ZzZzmlf.z0gdk";
		public const string z0gsk = "z0ZzZzmlf.z0gsk";
		public const string z0hdk = "z0ZzZzmlf.z0hdk";
		public const string z0hsk = "z0ZzZzmlf.z0hsk";
		public const string z0idk = "z0ZzZzmlf.z0idk";
		public const string z0jdk = "z0ZzZzmlf.z0jdk";
		public const string z0lsk = "z0ZzZzmlf.z0lsk";
		public const string z0mak = "z0ZzZzmlf.z0mak";
		public const string z0msk = "z0ZzZzmlf.z0msk";
		public const string z0nsk = "z0ZzZzmlf.z0nsk";
		public const string z0oak = "z0ZzZzmlf.z0oak";
		public const string z0odk = "z0ZzZzmlf.z0odk";
		public const string z0pak = "z0ZzZzmlf.z0pak";
		public const string z0pdk = "z0ZzZzmlf.z0pdk";
		// Read as DateTimeCommon's fixed-position date template (19 characters): its own name, repeated to that length.
		public const string z0psk = "z0ZzZzmlf.z0pskz0Zz";
		public const string z0qak = "z0ZzZzmlf.z0qak";
		public const string z0qdk = "z0ZzZzmlf.z0qdk";
		public const string z0qsk = "z0ZzZzmlf.z0qsk";
		public const string z0rak = "z0ZzZzmlf.z0rak";
		public const string z0sak = "z0ZzZzmlf.z0sak";
		public const string z0sdk = "z0ZzZzmlf.z0sdk";
		public const string z0tak = "z0ZzZzmlf.z0tak";
		public const string z0tdk = "z0ZzZzmlf.z0tdk";
		public const string z0tsk = "z0ZzZzmlf.z0tsk";
		public const string z0uak = "z0ZzZzmlf.z0uak";
		public const string z0udk = "z0ZzZzmlf.z0udk";
		public const string z0wdk = "z0ZzZzmlf.z0wdk";
		public const string z0wsk = "z0ZzZzmlf.z0wsk";
		public const string z0xdk = "z0ZzZzmlf.z0xdk";
		public const string z0ydk = "z0ZzZzmlf.z0ydk";
		public const string z0ysk = "z0ZzZzmlf.z0ysk";
	}
}
