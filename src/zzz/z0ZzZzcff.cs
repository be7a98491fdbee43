namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzcff
	{
		public const string z0csk = "z0ZzZzcff.z0csk";
		public const string z0ddk = "z0ZzZzcff.z0ddk";
		public const string z0esk = "z0ZzZzcff.z0esk";
		public const string z0gdk = "z0ZzZzcff.z0gdk";
		public const string z0gsk = "z0ZzZzcff.z0gsk";
		public const string z0hsk = "z0ZzZzcff.z0hsk";
		public const string z0idk = "z0ZzZzcff.z0idk";
		public const string z0isk = "z0ZzZzcff.z0isk";
		public const string z0jak = "z0ZzZzcff.z0jak";
		public const string z0jsk = "z0ZzZzcff.z0jsk";
		public const string z0kak = "z0ZzZzcff.z0kak";
		public const string z0ksk = "z0ZzZzcff.z0ksk";
		public const string z0lsk = "z0ZzZzcff.z0lsk";
		public const string z0mdk = "z0ZzZzcff.z0mdk";
		public const string z0msk = "z0ZzZzcff.z0msk";
		public const string z0nsk = "z0ZzZzcff.z0nsk";
		public const string z0psk = "z0ZzZzcff.z0psk";
		public const string z0qsk = "z0ZzZzcff.z0qsk";
		public const string z0rdk = "z0ZzZzcff.z0rdk";
		public const string z0rsk = "z0ZzZzcff.z0rsk";
		public const string z0sdk = "z0ZzZzcff.z0sdk";
		public const string z0ssk = "z0ZzZzcff.z0ssk";
		public const string z0tdk = "z0ZzZzcff.z0tdk";
		public const string z0tsk = "z0ZzZzcff.z0tsk";
		public const string z0vdk = "z0ZzZzcff.z0vdk";
		public const string z0wdk = "z0ZzZzcff.z0wdk";
		public const string z0xdk = "z0ZzZzcff.z0xdk";
		public const string z0xsk = "z0ZzZzcff.z0xsk";
		public const string z0ysk = "z0ZzZzcff.z0ysk";
		public const string z0zdk = "z0ZzZzcff.z0zdk";
		public const string z0zsk = "z0ZzZzcff.z0zsk";
	}
}
