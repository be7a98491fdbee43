namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvgf
	{
		public const string z0aak = "z0ZzZzvgf.z0aak";
		public const string z0adk = "z0ZzZzvgf.z0adk";
		public const string z0bak = "z0ZzZzvgf.z0bak";
		public const string z0bdk = "z0ZzZzvgf.z0bdk";
		public const string z0dak = "z0ZzZzvgf.z0dak";
		public const string z0ddk = "z0ZzZzvgf.z0ddk";
		public const string z0dsk = "z0ZzZzvgf.z0dsk";
		public const string z0eak = "z0ZzZzvgf.z0eak";
		public const string z0esk = "z0ZzZzvgf.z0esk";
		public const string z0fak = "z0ZzZzvgf.z0fak";
		public const string z0fdk = "z0ZzZzvgf.z0fdk";
		public const string z0fqk = "z0ZzZzvgf.z0fqk";
		public const string z0fsk = "z0ZzZzvgf.z0fsk";
		public const string z0gak = "z0ZzZzvgf.z0gak";
		public const string z0gsk = "z0ZzZzvgf.z0gsk";
		public const string z0hqk = "z0ZzZzvgf.z0hqk";
		public const string z0iak = "z0ZzZzvgf.z0iak";
		public const string z0idk = "z0ZzZzvgf.z0idk";
		public const string z0isk = "z0ZzZzvgf.z0isk";
		public const string z0jak = "z0ZzZzvgf.z0jak";
		public const string z0jsk = "z0ZzZzvgf.z0jsk";
		public const string z0kak = "z0ZzZzvgf.z0kak";
		public const string z0kdk = "z0ZzZzvgf.z0kdk";
		public const string z0kqk = "z0ZzZzvgf.z0kqk";
		public const string z0lak = "z0ZzZzvgf.z0lak";
		public const string z0mak = "z0ZzZzvgf.z0mak";
		public const string z0mdk = "z0ZzZzvgf.z0mdk";
		public const string z0oak = "z0zzzzvgf.z0oak";
		public const string z0pak = "z0ZzZzvgf.z0pak";
		public const string z0pdk = "z0ZzZzvgf.z0pdk";
		public const string z0psk = "z0ZzZzvgf.z0psk";
		public const string z0qqk = "z0ZzZzvgf.z0qqk";
		public const string z0rak = "z0ZzZzvgf.z0rak";
		public const string z0rsk = "z0ZzZzvgf.z0rsk";
		public const string z0sak = "z0ZzZzvgf.z0sak";
		public const string z0sqk = "z0ZzZzvgf.z0sqk";
		public const string z0tak = "z0ZzZzvgf.z0tak";
		public const string z0tdk = "z0ZzZzvgf.z0tdk";
		public const string z0uak = "z0ZzZzvgf.z0uak";
		public const string z0vak = "z0ZzZzvgf.z0vak";
		public const string z0wdk = "z0ZzZzvgf.z0wdk";
		public const string z0wsk = "z0ZzZzvgf.z0wsk";
		public const string z0xak = "z0ZzZzvgf.z0xak";
		public const string z0xsk = "z0ZzZzvgf.z0xsk";
		public const string z0yak_jiejie20250110151206 = "z0ZzZzvgf.z0yak_jiejie20250110151206";
		public const string z0zdk = "z0ZzZzvgf.z0zdk";
		public const string z0zsk = "z0ZzZzvgf.z0zsk";
	}
}
