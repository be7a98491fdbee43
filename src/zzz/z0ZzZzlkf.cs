namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzlkf
	{
		public const string z0adk = "z0ZzZzlkf.z0adk";
		public const string z0ask = "z0zzzzlkf.z0ask";
		public const string z0bak = "z0ZzZzlkf.z0bak";
		public const string z0bsk = "z0ZzZzlkf.z0bsk";
		public const string z0cak = "z0ZzZzlkf.z0cak";
		public const string z0csk = "z0ZzZzlkf.z0csk";
		public const string z0dak = "z0ZzZzlkf.z0dak";
		public const string z0eak = "z0ZzZzlkf.z0eak";
		public const string z0edk = "z0ZzZzlkf.z0edk";
		public const string z0fqk = "z0ZzZzlkf.z0fqk";
		public const string z0hak = "z0ZzZzlkf.z0hak";
		public const string z0idk = "z0ZzZzlkf.z0idk";
		public const string z0jsk = "z0ZzZzlkf.z0jsk";
		public const string z0kak = "z0ZzZzlkf.z0kak";
		public const string z0kdk = "z0ZzZzlkf.z0kdk";
		public const string z0ldk = "z0ZzZzlkf.z0ldk";
		public const string z0lqk = "z0ZzZzlkf.z0lqk";
		public const string z0mak = "z0ZzZzlkf.z0mak";
		public const string z0oak = "z0ZzZzlkf.z0oak";
		public const string z0psk = "z0ZzZzlkf.z0psk";
		public const string z0qak = "z0ZzZzlkf.z0qak";
		public const string z0qsk = "z0ZzZzlkf.z0qsk";
		public const string z0sdk = "z0ZzZzlkf.z0sdk";
		public const string z0ssk = "z0ZzZzlkf.z0ssk";
		public const string z0tdk = "z0ZzZzlkf.z0tdk";
		public const string z0udk = "z0ZzZzlkf.z0udk";
		public const string z0vsk = "z0ZzZzlkf.z0vsk";
		public const string z0wak = "z0ZzZzlkf.z0wak";
		public const string z0wdk = "z0ZzZzlkf.z0wdk";
		public const string z0xsk = "z0ZzZzlkf.z0xsk";
		public const string z0ydk = "z0ZzZzlkf.z0ydk";
		public const string z0zak = "z0ZzZzlkf.z0zak";
	}
}
