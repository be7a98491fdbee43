namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztgf
	{
		public const string z0aak = "z0ZzZztgf.z0aak";
		public const string z0csk = "z0ZzZztgf.z0csk";
		public const string z0ddk = "z0ZzZztgf.z0ddk";
		public const string z0edk = "z0ZzZztgf.z0edk";
		public const string z0esk = "z0ZzZztgf.z0esk";
		public const string z0fdk = "z0ZzZztgf.z0fdk";
		public const string z0fsk = "z0ZzZztgf.z0fsk";
		public const string z0gsk = "z0ZzZztgf.z0gsk";
		public const string z0hak = "z0ZzZztgf.z0hak";
		public const string z0hdk = "z0zzzztgf.z0hdk";
		public const string z0idk = "z0ZzZztgf.z0idk";
		public const string z0isk = "z0ZzZztgf.z0isk";
		public const string z0kak = "z0ZzZztgf.z0kak";
		public const string z0kdk = "z0ZzZztgf.z0kdk";
		public const string z0lsk = "z0ZzZztgf.z0lsk";
		public const string z0mdk = "z0ZzZztgf.z0mdk";
		public const string z0ndk_jiejie20250110151206 = "z0ZzZztgf.z0ndk_jiejie20250110151206";
		public const string z0nsk = "z0ZzZztgf.z0nsk";
		public const string z0psk = "z0ZzZztgf.z0psk";
		public const string z0qdk = "z0zzzztgf.z0qdk";
		public const string z0qsk = "z0ZzZztgf.z0qsk";
		public const string z0rdk = "z0ZzZztgf.z0rdk";
		public const string z0sak = "z0ZzZztgf.z0sak";
		public const string z0tdk = "z0ZzZztgf.z0tdk";
		public const string z0wdk = "z0ZzZztgf.z0wdk";
		public const string z0xdk = "z0ZzZztgf.z0xdk";
		public const string z0xsk = "z0ZzZztgf.z0xsk";
		public const string z0zdk = "z0ZzZztgf.z0zdk";
	}
}
