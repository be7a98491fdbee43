namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzykf
	{
		public const string z0aak = "z0ZzZzykf.z0aak";
		public const string z0adk = "z0ZzZzykf.z0adk";
		public const string z0bak = "z0ZzZzykf.z0bak";
		public const string z0bsk = "z0ZzZzykf.z0bsk";
		public const string z0ddk = "z0ZzZzykf.z0ddk";
		public const string z0fak = "z0ZzZzykf.z0fak";
		public const string z0gak = "z0ZzZzykf.z0gak";
		public const string z0gdk = "z0ZzZzykf.z0gdk";
		public const string z0gsk = "z0ZzZzykf.z0gsk";
		public const string z0iak = "z0ZzZzykf.z0iak";
		public const string z0isk = "z0ZzZzykf.z0isk";
		public const string z0jdk = "z0ZzZzykf.z0jdk";
		public const string z0lak = "z0ZzZzykf.z0lak";
		public const string z0msk = "z0ZzZzykf.z0msk";
		public const string z0ndk = "z0ZzZzykf.z0ndk";
		public const string z0osk = "z0ZzZzykf.z0osk";
		public const string z0pdk = "z0ZzZzykf.z0pdk";
		public const string z0qak_caldavel20250110151206 = "z0ZzZzykf.z0qak_caldavel20250110151206";
		public const string z0qsk = "z0ZzZzykf.z0qsk";
		public const string z0rsk = "z0ZzZzykf.z0rsk";
		public const string z0sak = "z0ZzZzykf.z0sak";
		public const string z0sdk = "z0ZzZzykf.z0sdk";
		public const string z0ssk = "z0ZzZzykf.z0ssk";
		public const string z0tak = "z0ZzZzykf.z0tak";
		public const string z0tdk = "z0ZzZzykf.z0tdk";
		public const string z0uak = "z0ZzZzykf.z0uak";
		public const string z0usk = "z0ZzZzykf.z0usk";
		public const string z0vdk = "z0ZzZzykf.z0vdk";
		public const string z0vsk = "z0ZzZzykf.z0vsk";
		public const string z0wak = "z0ZzZzykf.z0wak";
		public const string z0xak = "z0ZzZzykf.z0xak";
		public const string z0xdk = "z0ZzZzykf.z0xdk";
		public const string z0xsk = "z0ZzZzykf.z0xsk";
	}
}
