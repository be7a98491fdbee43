namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzlhf
	{
		public const string z0adk = "z0ZzZzlhf.z0adk";
		public const string z0ask = "z0ZzZzlhf.z0ask";
		public const string z0bdk = "z0ZzZzlhf.z0bdk";
		public const string z0gdk = "z0ZzZzlhf.z0gdk";
		public const string z0gsk = "z0ZzZzlhf.z0gsk";
		public const string z0isk = "z0ZzZzlhf.z0isk";
		public const string z0jsk = "z0ZzZzlhf.z0jsk";
		public const string z0ldk = "z0ZzZzlhf.z0ldk";
		public const string z0lsk = "z0ZzZzlhf.z0lsk";
		public const string z0mdk = "z0ZzZzlhf.z0mdk";
		public const string z0msk = "z0ZzZzlhf.z0msk";
		public const string z0ndk = "z0ZzZzlhf.z0ndk";
		public const string z0nsk = "z0ZzZzlhf.z0nsk";
		public const string z0pdk_jiejie20250110151206 = "z0ZzZzlhf.z0pdk_jiejie20250110151206";
		public const string z0qsk = "z0ZzZzlhf.z0qsk";
		public const string z0rsk = "z0ZzZzlhf.z0rsk";
		public const string z0tdk = "z0ZzZzlhf.z0tdk";
		public const string z0usk = "z0ZzZzlhf.z0usk";
		public const string z0wdk = "z0ZzZzlhf.z0wdk";
		public const string z0xdk = "z0ZzZzlhf.z0xdk";
		public const string z0zdk = "z0ZzZzlhf.z0zdk";
	}
}
