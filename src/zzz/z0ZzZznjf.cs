namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznjf
	{
		public const string z0aak = "z0ZzZznjf.z0aak";
		public const string z0adk = "z0ZzZznjf.z0adk";
		public const string z0ddk = "z0ZzZznjf.z0ddk";
		public const string z0eak = "z0ZzZznjf.z0eak";
		public const string z0gak = "z0ZzZznjf.z0gak";
		public const string z0gdk = "z0ZzZznjf.z0gdk";
		public const string z0gsk = "z0ZzZznjf.z0gsk";
		public const string z0hak = "z0ZzZznjf.z0hak";
		public const string z0hsk = "z0ZzZznjf.z0hsk";
		public const string z0iak = "z0zzzznjf.z0iak";
		public const string z0idk = "z0ZzZznjf.z0idk";
		public const string z0isk = "z0ZzZznjf.z0isk";
		public const string z0kdk = "z0ZzZznjf.z0kdk";
		public const string z0lak = "z0ZzZznjf.z0lak";
		public const string z0ldk = "z0ZzZznjf.z0ldk";
		public const string z0mak = "z0ZzZznjf.z0mak";
		public const string z0mdk = "z0ZzZznjf.z0mdk";
		public const string z0msk = "z0ZzZznjf.z0msk";
		public const string z0pak = "z0ZzZznjf.z0pak";
		public const string z0qsk = "z0ZzZznjf.z0qsk";
		public const string z0rsk = "z0ZzZznjf.z0rsk";
		public const string z0sak = "z0ZzZznjf.z0sak";
		public const string z0tdk = "z0ZzZznjf.z0tdk";
		public const string z0wdk = "z0ZzZznjf.z0wdk";
		public const string z0xsk = "z0ZzZznjf.z0xsk";
		public const string z0yak = "z0ZzZznjf.z0yak";
		public const string z0zdk = "z0ZzZznjf.z0zdk";
		public const string z0zsk = "z0ZzZznjf.z0zsk";
	}
}
