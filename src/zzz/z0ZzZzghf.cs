namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzghf
	{
		public const string z0adk = "z0ZzZzghf.z0adk";
		public const string z0csk = "z0ZzZzghf.z0csk";
		public const string z0dak = "z0ZzZzghf.z0dak";
		public const string z0fdk = "z0zzzzghf.z0fdk";
		public const string z0fsk = "z0ZzZzghf.z0fsk";
		public const string z0gak = "z0ZzZzghf.z0gak";
		public const string z0gsk = "z0ZzZzghf.z0gsk";
		public const string z0hak = "z0ZzZzghf.z0hak";
		public const string z0idk = "z0ZzZzghf.z0idk";
		public const string z0jak = "z0ZzZzghf.z0jak";
		public const string z0jdk = "z0ZzZzghf.z0jdk";
		public const string z0jsk = "z0ZzZzghf.z0jsk";
		public const string z0ksk = "z0ZzZzghf.z0ksk";
		public const string z0ldk = "z0ZzZzghf.z0ldk";
		public const string z0lsk = "z0ZzZzghf.z0lsk";
		public const string z0mdk = "z0ZzZzghf.z0mdk";
		public const string z0ndk = "z0ZzZzghf.z0ndk";
		public const string z0nsk = "z0ZzZzghf.z0nsk";
		public const string z0pdk = "z0ZzZzghf.z0pdk|*.*";
		public const string z0psk = "z0ZzZzghf.z0psk";
		public const string z0qdk = "z0ZzZzghf.z0qdk";
		public const string z0qsk = "z0ZzZzghf.z0qsk";
		public const string z0rdk = "z0ZzZzghf.z0rdk";
		public const string z0rsk = "z0ZzZzghf.z0rsk";
		public const string z0sak = "z0ZzZzghf.z0sak";
		public const string z0sdk = "z0ZzZzghf.z0sdk";
		public const string z0ssk = "z0ZzZzghf.z0ssk";
		public const string z0vdk = "z0ZzZzghf.z0vdk";
		public const string z0wdk = "z0ZzZzghf.z0wdk";
		public const string z0wsk = "z0ZzZzghf.z0wsk";
		public const string z0xdk = "z0ZzZzghf.z0xdk";
		public const string z0zsk = "z0ZzZzghf.z0zsk";
	}
}
