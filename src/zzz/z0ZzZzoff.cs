namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzoff
	{
		public const string z0adk = "z0ZzZzoff.z0adk";
		public const string z0bdk = "z0ZzZzoff.z0bdk";
		public const string z0dsk = "z0ZzZzoff.z0dsk";
		public const string z0gdk = "z0ZzZzoff.z0gdk";
		public const string z0gsk = "z0ZzZzoff.z0gsk";
		public const string z0hdk = "z0ZzZzoff.z0hdk";
		public const string z0hsk = "z0ZzZzoff.z0hsk";
		public const string z0isk = "z0ZzZzoff.z0isk";
		public const string z0kdk = "z0ZzZzoff.z0kdk";
		public const string z0ksk = "z0ZzZzoff.z0ksk";
		public const string z0mdk = "z0ZzZzoff.z0mdk";
		public const string z0ndk = "ejBaelp6b2ZmLnowbmRrLnowWnpaem9mZi56MG5kaw=="; // read as base64: its name in base64
		public const string z0osk = "z0ZzZzoff.z0osk";
		public const string z0pdk = "z0ZzZzoff.z0pdk";
		public const string z0rdk = "z0ZzZzoff.z0rdk";
		public const string z0rsk = "z0ZzZzoff.z0rsk";
		public const string z0tdk = "z0ZzZzoff.z0tdk";
		public const string z0tsk = "z0ZzZzoff.z0tsk";
		public const string z0udk = "z0ZzZzoff.z0udk";
		public const string z0usk = "z0ZzZzoff.z0usk";
		public const string z0vdk = "z0ZzZzoff.z0vdk";
		public const string z0wsk = "z0ZzZzoff.z0wsk";
		public const string z0ydk = "z0ZzZzoff.z0ydk";
		public const string z0ysk = "z0ZzZzoff.z0ysk";
	}
}
