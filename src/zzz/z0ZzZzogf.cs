namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzogf
	{
		public const string z0ask = "z0ZzZzogf.z0ask";
		public const string z0bdk = "z0ZzZzogf.z0bdk";
		public const string z0csk = "z0ZzZzogf.z0csk";
		public const string z0ddk = "z0ZzZzogf.z0ddk";
		public const string z0esk = "z0ZzZzogf.z0esk";
		public const string z0fsk = "z0ZzZzogf.z0fsk";
		public const string z0gsk = "z0ZzZzogf.z0gsk";
		public const string z0hak = "z0ZzZzogf.z0hak";
		public const string z0hdk = "z0ZzZzogf.z0hdk";
		public const string z0hsk = "z0ZzZzogf.z0hsk";
		public const string z0idk = "z0ZzZzogf.z0idk";
		public const string z0jdk = "z0ZzZzogf.z0jdk";
		public const string z0kdk = "z0ZzZzogf.z0kdk";
		public const string z0lak = "z0ZzZzogf.z0lak";
		public const string z0ndk = "z0ZzZzogf.z0ndk";
		public const string z0pdk = "z0ZzZzogf.z0pdk";
		public const string z0qdk = "z0ZzZzogf.z0qdk";
		public const string z0rdk = "z0ZzZzogf.z0rdk";
		public const string z0sdk = "z0ZzZzogf.z0sdk";
		public const string z0tdk = "z0ZzZzogf.z0tdk";
		public const string z0usk = "z0ZzZzogf.z0usk";
		public const string z0vsk = "z0ZzZzogf.z0vsk";
		public const string z0xdk = "z0ZzZzogf.z0xdk";
		public const string z0xsk = "z0ZzZzogf.z0xsk";
		public const string z0zdk = "z0ZzZzogf.z0zdk";
		public const string z0zsk = "z0ZzZzogf.z0zsk";
	}
}
