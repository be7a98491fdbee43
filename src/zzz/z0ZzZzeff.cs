namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzeff
	{
		public const string z0aak = "z0ZzZzeff.z0aak";
		public const string z0adk = "z0ZzZzeff.z0adk";
		public const string z0bak = "z0ZzZzeff.z0bak";
		public const string z0bsk = "z0ZzZzeff.z0bsk";
		public const string z0ddk = "z0ZzZzeff.z0ddk";
		public const string z0edk = "z0ZzZzeff.z0edk";
		public const string z0fak = "z0ZzZzeff.z0fak";
		public const string z0fdk = "z0zzzzeff.z0fdk";
		public const string z0fsk = "z0ZzZzeff.z0fsk";
		public const string z0gsk = "z0ZzZzeff.z0gsk";
		public const string z0hak = "z0ZzZzeff.z0hak";
		public const string z0hdk_jiejie20250110151206 = "z0ZzZzeff.z0hdk_jiejie20250110151206";
		public const string z0hqk = "z0ZzZzeff.z0hqk";
		public const string z0idk = "z0ZzZzeff.z0idk";
		public const string z0jdk = "z0ZzZzeff.z0jdk";
		public const string z0jsk = "z0ZzZzeff.z0jsk";
		public const string z0kak = "z0ZzZzeff.z0kak";
		public const string z0lak = "z0ZzZzeff.z0lak";
		public const string z0lsk = "z0ZzZzeff.z0lsk";
		public const string z0mdk = "z0ZzZzeff.z0mdk";
		public const string z0nak = "z0ZzZzeff.z0nak";
		public const string z0ndk = "z0ZzZzeff.z0ndk";
		public const string z0nsk = "z0ZzZzeff.z0nsk";
		public const string z0osk = "z0ZzZzeff.z0osk";
		public const string z0pdk = "z0ZzZzeff.z0pdk";
		public const string z0psk = "z0ZzZzeff.z0psk";
		public const string z0qdk = "z0ZzZzeff.z0qdk";
		public const string z0rak = "z0ZzZzeff.z0rak";
		public const string z0rsk = "z0ZzZzeff.z0rsk";
		public const string z0usk = "z0ZzZzeff.z0usk";
		public const string z0vsk = "z0ZzZzeff.z0vsk";
		public const string z0wsk = "z0ZzZzeff.z0wsk";
		public const string z0xsk = "z0ZzZzeff.z0xsk";
		public const string z0yak = "z0ZzZzeff.z0yak";
		public const string z0ydk = "z0ZzZzeff.z0ydk";
		public const string z0zdk = "z0ZzZzeff.z0zdk";
	}
}
