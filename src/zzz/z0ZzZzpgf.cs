namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpgf
	{
		public const string z0adk = "z0ZzZzpgf.z0adk";
		public const string z0ask = "z0ZzZzpgf.z0ask";
		public const string z0bdk = "z0ZzZzpgf.z0bdk";
		public const string z0cak = "z0ZzZzpgf.z0cak";
		public const string z0ddk = "z0ZzZzpgf.z0ddk";
		public const string z0dsk = "z0ZzZzpgf.z0dsk";
		public const string z0eak = "z0ZzZzpgf.z0eak";
		public const string z0fak = "z0ZzZzpgf.z0fak";
		public const string z0gdk = "z0ZzZzpgf.z0gdk";
		public const string z0idk = "z0ZzZzpgf.z0idk";
		public const string z0jdk = "z0ZzZzpgf.z0jdk";
		public const string z0kak = "z0ZzZzpgf.z0kak";
		public const string z0lak = "z0ZzZzpgf.z0lak";
		public const string z0lqk = "z0ZzZzpgf.z0lqk";
		public const string z0nak = "z0ZzZzpgf.z0nak";
		public const string z0ndk = "z0ZzZzpgf.z0ndk";
		public const string z0nsk = "z0ZzZzpgf.z0nsk";
		public const string z0odk = "z0ZzZzpgf.z0odk";
		public const string z0osk = "z0ZzZzpgf.z0osk";
		public const string z0rak = "z0ZzZzpgf.z0rak";
		public const string z0rdk = "z0ZzZzpgf.z0rdk";
		public const string z0rsk = "z0ZzZzpgf.z0rsk";
		public const string z0tdk = "z0ZzZzpgf.z0tdk";
		public const string z0tsk = "z0ZzZzpgf.z0tsk";
		public const string z0udk = "z0ZzZzpgf.z0udk";
		public const string z0usk = "z0ZzZzpgf.z0usk";
		public const string z0vak = "z0ZzZzpgf.z0vak";
		public const string z0vdk = "z0ZzZzpgf.z0vdk";
		public const string z0vsk = "z0ZzZzpgf.z0vsk";
		public const string z0wdk = "z0ZzZzpgf.z0wdk";
		public const string z0wsk = "z0ZzZzpgf.z0wsk";
		public const string z0xak = "z0ZzZzpgf.z0xak";
		public const string z0xsk = "z0ZzZzpgf.z0xsk";
		public const string z0yak = "z0ZzZzpgf.z0yak";
		public const string z0zdk_jiejie20250110151206 = "z0ZzZzpgf.z0zdk_jiejie20250110151206";
		public const string z0zsk = "z0ZzZzpgf.z0zsk";
	}
}
