namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzejf
	{
		public const string z0adk = "z0ZzZzejf.z0adk";
		public const string z0dak = "z0ZzZzejf.z0dak";
		public const string z0dsk = "z0ZzZzejf.z0dsk";
		public const string z0edk = "z0ZzZzejf.z0edk";
		public const string z0esk = "z0ZzZzejf.z0esk";
		public const string z0fak = "z0ZzZzejf.z0fak";
		public const string z0fdk = "z0ZzZzejf.z0fdk";
		public const string z0fsk = "z0ZzZzejf.z0fsk";
		public const string z0gdk = "z0ZzZzejf.z0gdk";
		public const string z0hsk = "z0ZzZzejf.z0hsk";
		public const string z0idk = "z0ZzZzejf.z0idk";
		public const string z0isk = "z0ZzZzejf.z0isk";
		public const string z0jak = "z0ZzZzejf.z0jak";
		public const string z0jak_jiejie20250110151206 = "z0ZzZzejf.z0jak_jiejie20250110151206";
		public const string z0jdk = "z0ZzZzejf.z0jdk";
		public const string z0jsk = "z0ZzZzejf.z0jsk";
		public const string z0kdk = "z0ZzZzejf.z0kdk";
		public const string z0mdk = "z0ZzZzejf.z0mdk";
		public const string z0msk = "z0ZzZzejf.z0msk";
		public const string z0ndk_jiejie20250110151206 = "z0ZzZzejf.z0ndk_jiejie20250110151206";
		public const string z0odk = "z0ZzZzejf.z0odk";
		public const string z0pdk = "z0ZzZzejf.z0pdk";
		public const string z0psk = "z0ZzZzejf.z0psk";
		public const string z0rdk = "z0ZzZzejf.z0rdk";
		public const string z0rsk = "z0ZzZzejf.z0rsk";
		public const string z0sdk = "z0ZzZzejf.z0sdk";
		public const string z0ssk = "z0ZzZzejf.z0ssk";
		public const string z0tdk = "z0ZzZzejf.z0tdk";
		public const string z0tsk = "z0ZzZzejf.z0tsk";
		public const string z0udk = "z0ZzZzejf.z0udk";
		public const string z0zdk = "z0ZzZzejf.z0zdk";
	}
}
