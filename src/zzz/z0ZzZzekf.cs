namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzekf
	{
		public const string z0aak = "z0ZzZzekf.z0aak";
		public const string z0adk = "z0ZzZzekf.z0adk";
		public const string z0dak = "z0ZzZzekf.z0dak";
		public const string z0ddk = "z0ZzZzekf.z0ddk";
		public const string z0fak = "z0ZzZzekf.z0fak";
		public const string z0fdk = "z0ZzZzekf.z0fdk";
		public const string z0gak = "z0ZzZzekf.z0gak";
		public const string z0gdk = "z0ZzZzekf.z0gdk";
		public const string z0hak = "z0ZzZzekf.z0hak";
		public const string z0idk = "z0ZzZzekf.z0idk";
		public const string z0isk = "z0ZzZzekf.z0isk";
		public const string z0jdk = "z0ZzZzekf.z0jdk";
		public const string z0jsk = "z0ZzZzekf.z0jsk";
		public const string z0kak = "z0ZzZzekf.z0kak";
		public const string z0ldk = "z0ZzZzekf.z0ldk";
		public const string z0mdk = "z0ZzZzekf.z0mdk";
		public const string z0msk = "z0ZzZzekf.z0msk";
		public const string z0odk = "z0ZzZzekf.z0odk";
		public const string z0osk = "z0zzzzekf.z0osk";
		public const string z0sak = "z0ZzZzekf.z0sak";
		public const string z0tsk = "z0ZzZzekf.z0tsk";
		public const string z0vdk = "z0ZzZzekf.z0vdk";
		public const string z0vsk_caldavel20250110151206 = "z0ZzZzekf.z0vsk_caldavel20250110151206";
		public const string z0xdk = "z0ZzZzekf.z0xdk";
		public const string z0zsk = "z0ZzZzekf.z0zsk";
	}
}
