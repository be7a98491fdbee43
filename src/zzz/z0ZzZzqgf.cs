namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqgf
	{
		public const string z0adk = "z0ZzZzqgf.z0adk";
		public const string z0ask = "z0ZzZzqgf.z0ask";
		public const string z0bdk = "z0ZzZzqgf.z0bdk";
		public const string z0esk = "z0ZzZzqgf.z0esk";
		public const string z0fak = "z0ZzZzqgf.z0fak";
		public const string z0gdk = "z0ZzZzqgf.z0gdk";
		public const string z0hak = "z0ZzZzqgf.z0hak";
		public const string z0hdk = "z0ZzZzqgf.z0hdk";
		public const string z0jak = "z0ZzZzqgf.z0jak";
		public const string z0jdk = "z0ZzZzqgf.z0jdk";
		public const string z0jsk_jiejie20250110151206 = "z0ZzZzqgf.z0jsk_jiejie20250110151206";
		public const string z0kak = "z0ZzZzqgf.z0kak";
		public const string z0kdk = "z0ZzZzqgf.z0kdk";
		public const string z0ksk = "z0ZzZzqgf.z0ksk";
		public const string z0msk = "z0ZzZzqgf.z0msk";
		public const string z0odk = "z0ZzZzqgf.z0odk";
		public const string z0pdk = "z0ZzZzqgf.z0pdk";
		public const string z0psk = "z0ZzZzqgf.z0psk";
		public const string z0qsk = "z0ZzZzqgf.z0qsk";
		public const string z0sdk = "z0ZzZzqgf.z0sdk";
		public const string z0ssk = "z0ZzZzqgf.z0ssk";
		public const string z0tdk = "z0ZzZzqgf.z0tdk";
		public const string z0vdk = "z0ZzZzqgf.z0vdk";
		public const string z0zdk = "z0ZzZzqgf.z0zdk";
	}
}
