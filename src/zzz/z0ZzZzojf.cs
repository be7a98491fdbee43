namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzojf
	{
		public const string z0ask = "z0ZzZzojf.z0ask";
		public const string z0cdk = "z0ZzZzojf.z0cdk";
		public const string z0edk = "z0ZzZzojf.z0edk";
		public const string z0fsk = "z0ZzZzojf.z0fsk";
		public const string z0gak = "z0ZzZzojf.z0gak";
		public const string z0gsk = "z0ZzZzojf.z0gsk";
		public const string z0hak = "z0ZzZzojf.z0hak";
		public const string z0hdk = "z0ZzZzojf.z0hdk";
		public const string z0jak = "z0ZzZzojf.z0jak";
		public const string z0jdk = "z0ZzZzojf.z0jdk";
		public const string z0jsk = "z0ZzZzojf.z0jsk";
		public const string z0kak = "z0ZzZzojf.z0kak";
		public const string z0kdk = "z0ZzZzojf.z0kdk";
		public const string z0lsk = "z0ZzZzojf.z0lsk";
		public const string z0mdk = "z0ZzZzojf.z0mdk";
		public const string z0ndk = "z0ZzZzojf.z0ndk";
		public const string z0nsk = "z0ZzZzojf.z0nsk";
		public const string z0pdk = "z0ZzZzojf.z0pdk";
		public const string z0psk = "z0ZzZzojf.z0psk";
		public const string z0qsk = "z0ZzZzojf.z0qsk";
		public const string z0rdk = "z0ZzZzojf.z0rdk";
		public const string z0ssk = "z0ZzZzojf.z0ssk";
		public const string z0tdk = "z0ZzZzojf.z0tdk";
		public const string z0vdk = "z0ZzZzojf.z0vdk";
		public const string z0wsk = "z0ZzZzojf.z0wsk";
		public const string z0xdk = "z0ZzZzojf.z0xdk";
		public const string z0ysk = "z0ZzZzojf.z0ysk";
	}
}
