namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzolf
	{
		public const string z0bsk = "z0ZzZzolf.z0bsk";
		public const string z0csk = "z0ZzZzolf.z0csk";
		public const string z0dak = "z0zzzzolf.z0dak";
		public const string z0dsk = "z0ZzZzolf.z0dsk";
		public const string z0edk = "z0ZzZzolf.z0edk";
		public const string z0gdk = "z0ZzZzolf.z0gdk";
		public const string z0hdk = "z0ZzZzolf.z0hdk";
		public const string z0hsk = "z0ZzZzolf.z0hsk";
		public const string z0idk = "z0ZzZzolf.z0idk";
		public const string z0isk = "z0ZzZzolf.z0isk";
		public const string z0jdk = "z0ZzZzolf.z0jdk";
		public const string z0jsk = "z0ZzZzolf.z0jsk";
		public const string z0lak = "z0ZzZzolf.z0lak";
		public const string z0lsk = "ejBaelp6b2xmLnowbHNrLnowWnpaem9sZi56MGxzaw=="; // read as base64: its name in base64
		public const string z0ndk = "z0ZzZzolf.z0ndk";
		public const string z0nsk = "z0ZzZzolf.z0nsk";
		public const string z0qak = "z0ZzZzolf.z0qak";
		public const string z0qdk = "z0ZzZzolf.z0qdk";
		public const string z0sak = "z0ZzZzolf.z0sak";
		public const string z0tsk = "z0ZzZzolf.z0tsk";
		public const string z0usk = "z0ZzZzolf.z0usk";
		public const string z0vdk = "z0ZzZzolf.z0vdk";
		public const string z0vsk = "z0ZzZzolf.z0vsk";
		public const string z0wdk = "z0ZzZzolf.z0wdk";
		public const string z0xsk = "z0ZzZzolf.z0xsk";
		public const string z0ydk = "z0zzzzolf.z0ydk";
		public const string z0ysk_caldavel20250110151206 = "z0ZzZzolf.z0ysk_caldavel20250110151206";
		public const string z0zsk = "z0ZzZzolf.z0zsk";
	}
}
