namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzsjf
	{
		public const string z0bdk_jiejie20250110151206 = "z0ZzZzsjf.z0bdk_jiejie20250110151206";
		public const string z0csk = "z0ZzZzsjf.z0csk";
		public const string z0ddk = "z0ZzZzsjf.z0ddk";
		public const string z0dsk = "z0ZzZzsjf.z0dsk";
		public const string z0esk = "z0ZzZzsjf.z0esk";
		public const string z0fsk = "z0ZzZzsjf.z0fsk";
		public const string z0gdk = "z0ZzZzsjf.z0gdk";
		public const string z0gsk = "z0ZzZzsjf.z0gsk";
		public const string z0idk = "z0ZzZzsjf.z0idk";
		public const string z0isk = "z0ZzZzsjf.z0isk";
		public const string z0jdk = "z0ZzZzsjf.z0jdk";
		public const string z0jsk = "z0ZzZzsjf.z0jsk";
		public const string z0ksk = "z0ZzZzsjf.z0ksk";
		public const string z0lak = "z0ZzZzsjf.z0lak";
		public const string z0lsk = "z0ZzZzsjf.z0lsk";
		public const string z0msk = "z0ZzZzsjf.z0msk";
		public const string z0osk = "z0ZzZzsjf.z0osk";
		public const string z0qdk = "z0ZzZzsjf.z0qdk";
		public const string z0qsk = "z0ZzZzsjf.z0qsk";
		public const string z0rsk = "z0ZzZzsjf.z0rsk";
		public const string z0sdk = "z0ZzZzsjf.z0sdk";
		public const string z0tsk = "z0ZzZzsjf.z0tsk";
		public const string z0usk = "z0ZzZzsjf.z0usk";
		public const string z0vdk = "z0ZzZzsjf.z0vdk";
		public const string z0vsk = "z0ZzZzsjf.z0vsk";
		public const string z0xsk = "z0ZzZzsjf.z0xsk";
		public const string z0ydk = "z0ZzZzsjf.z0ydk";
		public const string z0ysk = "z0ZzZzsjf.z0ysk";
	}
}
