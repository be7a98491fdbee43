namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhjf
	{
		public const string z0aak = "z0ZzZzhjf.z0aak";
		public const string z0adk = "z0ZzZzhjf.z0adk";
		public const string z0bak = "z0ZzZzhjf.z0bak";
		public const string z0bsk = "z0ZzZzhjf.z0bsk";
		public const string z0cak = "z0ZzZzhjf.z0cak";
		public const string z0dsk = "z0ZzZzhjf.z0dsk";
		public const string z0fqk = "z0ZzZzhjf.z0fqk";
		public const string z0fsk = "z0ZzZzhjf.z0fsk";
		public const string z0gdk = "z0ZzZzhjf.z0gdk";
		public const string z0hqk = "z0ZzZzhjf.z0hqk";
		public const string z0jak = "z0ZzZzhjf.z0jak";
		public const string z0jdk = "z0ZzZzhjf.z0jdk";
		public const string z0jqk = "z0ZzZzhjf.z0jqk";
		public const string z0jsk = "z0ZzZzhjf.z0jsk";
		public const string z0kak = "z0ZzZzhjf.z0kak";
		public const string z0ldk = "z0ZzZzhjf.z0ldk";
		public const string z0lqk = "z0ZzZzhjf.z0lqk";
		public const string z0lsk = "z0ZzZzhjf.z0lsk";
		public const string z0mdk = "z0ZzZzhjf.z0mdk";
		public const string z0nqk = "z0ZzZzhjf.z0nqk";
		public const string z0oak = "z0ZzZzhjf.z0oak";
		public const string z0odk = "z0ZzZzhjf.z0odk";
		public const string z0oqk = "z0ZzZzhjf.z0oqk";
		public const string z0pdk = "z0ZzZzhjf.z0pdk";
		public const string z0qak = "z0ZzZzhjf.z0qak";
		public const string z0qqk = "z0ZzZzhjf.z0qqk";
		public const string z0rqk = "z0ZzZzhjf.z0rqk";
		public const string z0sak = "z0ZzZzhjf.z0sak";
		public const string z0tqk = "z0ZzZzhjf.z0tqk";
		public const string z0udk = "z0ZzZzhjf.z0udk";
		public const string z0uqk = "z0ZzZzhjf.z0uqk";
		public const string z0vak = "z0ZzZzhjf.z0vak";
		public const string z0vdk = "z0ZzZzhjf.z0vdk";
		public const string z0vsk = "z0ZzZzhjf.z0vsk";
		public const string z0wak = "z0ZzZzhjf.z0wak";
		public const string z0wdk_caldavel20250110151206 = "z0ZzZzhjf.z0wdk_caldavel20250110151206";
		public const string z0wdk_jiejie20250110151206 = "z0ZzZzhjf.z0wdk_jiejie20250110151206";
		public const string z0wqk = "z0ZzZzhjf.z0wqk";
		public const string z0wsk = "z0ZzZzhjf.z0wsk";
		public const string z0xak = "z0ZzZzhjf.z0xak";
		public const string z0xdk = "z0ZzZzhjf.z0xdk";
		public const string z0xsk = "z0ZzZzhjf.z0xsk";
		public const string z0ydk = "z0ZzZzhjf.z0ydk";
		/// <summary>An attribute name the HTML reader compares lower-cased, so its opaque key is lower case.</summary>
		public const string z0ysk = "z0zzzzhjf.z0ysk";
	}
}
