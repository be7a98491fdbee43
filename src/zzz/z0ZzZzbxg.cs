namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbxg
	{
		public const string z0aak = "z0ZzZzbxg.z0aak";
		public const string z0adk = "z0ZzZzbxg.z0adk";
		public const string z0bdk = "z0ZzZzbxg.z0bdk";
		public const string z0bsk = "z0ZzZzbxg.z0bsk";
		public const string z0csk = "z0zzzzbxg.z0csk";
		public const string z0eak = "z0ZzZzbxg.z0eak";
		public const string z0esk = "z0ZzZzbxg.z0esk";
		public const string z0fsk = "z0ZzZzbxg.z0fsk";
		public const string z0gak = "z0ZzZzbxg.z0gak";
		public const string z0gdk = "z0ZzZzbxg.z0gdk";
		public const string z0gsk = "z0ZzZzbxg.z0gsk";
		public const string z0hsk = "z0ZzZzbxg.z0hsk";
		public const string z0idk = "z0ZzZzbxg.z0idk";
		public const string z0isk = "z0ZzZzbxg.z0isk";
		public const string z0jak = "z0ZzZzbxg.z0jak";
		public const string z0jdk = "z0ZzZzbxg.z0jdk";
		public const string z0kak = "z0ZzZzbxg.z0kak";
		public const string z0lak = "z0ZzZzbxg.z0lak";
		public const string z0lsk = "z0ZzZzbxg.z0lsk";
		public const string z0mdk = "z0ZzZzbxg.z0mdk";
		public const string z0ndk = "z0ZzZzbxg.z0ndk";
		public const string z0nsk = "z0ZzZzbxg.z0nsk";
		public const string z0pdk = "z0ZzZzbxg.z0pdk";
		public const string z0psk = "z0ZzZzbxg.z0psk";
		public const string z0qak = "z0ZzZzbxg.z0qak";
		public const string z0rak = "z0ZzZzbxg.z0rak";
		public const string z0sak = "z0ZzZzbxg.z0sak";
		public const string z0sdk = "z0ZzZzbxg.z0sdk";
		public const string z0tdk = "z0ZzZzbxg.z0tdk";
		public const string z0usk = "z0ZzZzbxg.z0usk";
		public const string z0wak = "z0ZzZzbxg.z0wak";
		public const string z0wdk = "z0ZzZzbxg.z0wdk";
		public const string z0xdk = "z0ZzZzbxg.z0xdk";
		public const string z0yak = "z0ZzZzbxg.z0yak";
		public const string z0ydk = "z0ZzZzbxg.z0ydk";
		public const string z0ysk = "z0ZzZzbxg.z0ysk";
		public const string z0zdk = "z0ZzZzbxg.z0zdk";
	}
}
