namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzldf
	{
		public const string z0adk = "z0ZzZzldf.z0adk";
		public const string z0bdk = "z0ZzZzldf.z0bdk";
		public const string z0cdk = "z0ZzZzldf.z0cdk";
		public const string z0eak = "z0ZzZzldf.z0eak";
		public const string z0fdk = "z0ZzZzldf.z0fdk";
		public const string z0gak = "z0ZzZzldf.z0gak";
		public const string z0gdk = "z0ZzZzldf.z0gdk";
		public const string z0gsk = "z0ZzZzldf.z0gsk";
		public const string z0hak = "z0ZzZzldf.z0hak";
		public const string z0hdk = "z0ZzZzldf.z0hdk";
		public const string z0hsk = "z0ZzZzldf.z0hsk";
		public const string z0isk = "z0ZzZzldf.z0isk";
		public const string z0jsk = "z0ZzZzldf.z0jsk";
		public const string z0kak = "z0ZzZzldf.z0kak";
		public const string z0lak = "z0ZzZzldf.z0lak";
		public const string z0lsk_jiejie20250110151206 = "z0ZzZzldf.z0lsk_jiejie20250110151206";
		public const string z0msk = "z0ZzZzldf.z0msk";
		public const string z0ndk = "z0ZzZzldf.z0ndk";
		public const string z0pdk = "z0ZzZzldf.z0pdk";
		public const string z0qak = "z0ZzZzldf.z0qak";
		public const string z0rak = "z0ZzZzldf.z0rak";
		public const string z0ssk = "z0ZzZzldf.z0ssk";
		public const string z0tsk = "z0ZzZzldf.z0tsk";
		public const string z0uak = "z0ZzZzldf.z0uak";
		public const string z0xdk = "z0ZzZzldf.z0xdk";
		public const string z0xsk = "z0ZzZzldf.z0xsk";
		public const string z0ysk = "z0ZzZzldf.z0ysk";
		public const string z0zdk = "z0ZzZzldf.z0zdk";
	}
}
