namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzagf
	{
		public const string z0aak = "z0ZzZzagf.z0aak";
		public const string z0edk = "z0ZzZzagf.z0edk";
		public const string z0gdk = "z0zzzzagf.z0gdk";
		public const string z0gsk = "z0ZzZzagf.z0gsk";
		public const string z0hak = "z0ZzZzagf.z0hak";
		public const string z0hsk = "z0ZzZzagf.z0hsk";
		public const string z0idk = "z0ZzZzagf.z0idk";
		public const string z0isk = "z0ZzZzagf.z0isk";
		public const string z0jdk = "z0ZzZzagf.z0jdk";
		public const string z0kak = "z0ZzZzagf.z0kak";
		public const string z0kdk = "z0ZzZzagf.z0kdk";
		public const string z0msk = "z0ZzZzagf.z0msk";
		public const string z0ndk = "z0ZzZzagf.z0ndk";
		public const string z0odk = "z0ZzZzagf.z0odk";
		public const string z0osk = "z0ZzZzagf.z0osk";
		public const string z0pdk = "z0ZzZzagf.z0pdk";
		public const string z0rdk = "z0ZzZzagf.z0rdk";
		public const string z0udk = "z0ZzZzagf.z0udk";
		public const string z0usk = "z0ZzZzagf.z0usk";
		public const string z0vdk = "z0ZzZzagf.z0vdk";
		public const string z0vsk = "z0ZzZzagf.z0vsk";
		public const string z0wdk = "z0ZzZzagf.z0wdk";
		public const string z0xsk = "z0ZzZzagf.z0xsk";
		public const string z0ydk = "z0ZzZzagf.z0ydk";
	}
}
