namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzblf
	{
		public const string z0aak = "z0ZzZzblf.z0aak";
		public const string z0bdk = "z0ZzZzblf.z0bdk";
		public const string z0bsk = "z0ZzZzblf.z0bsk";
		public const string z0dak = "z0ZzZzblf.z0dak";
		public const string z0ddk = "z0ZzZzblf.z0ddk";
		public const string z0dsk_caldavel20250110151206 = "z0ZzZzblf.z0dsk_caldavel20250110151206";
		public const string z0edk = "z0ZzZzblf.z0edk";
		public const string z0fak = "z0ZzZzblf.z0fak";
		public const string z0gsk = "z0ZzZzblf.z0gsk";
		public const string z0hak = "z0ZzZzblf.z0hak";
		public const string z0idk = "z0ZzZzblf.z0idk";
		public const string z0jak = "z0ZzZzblf.z0jak";
		public const string z0jdk_caldavel20250110151206 = "z0ZzZzblf.z0jdk_caldavel20250110151206";
		public const string z0jdk_jiejie20250110151206 = "z0ZzZzblf.z0jdk_jiejie20250110151206";
		public const string z0jsk = "z0ZzZzblf.z0jsk";
		public const string z0ldk = "z0ZzZzblf.z0ldk";
		public const string z0lsk = "z0ZzZzblf.z0lsk";
		public const string z0mdk = "z0ZzZzblf.z0mdk";
		public const string z0ndk = "z0ZzZzblf.z0ndk";
		public const string z0nsk = "z0ZzZzblf.z0nsk";
		public const string z0qak = "z0ZzZzblf.z0qak";
		public const string z0qdk = "z0ZzZzblf.z0qdk";
		public const string z0qsk = "z0ZzZzblf.z0qsk";
		public const string z0rdk = "z0ZzZzblf.z0rdk";
		public const string z0rsk = "z0ZzZzblf.z0rsk";
		public const string z0sak = "z0ZzZzblf.z0sak";
		public const string z0tsk = "z0ZzZzblf.z0tsk";
		public const string z0usk = "z0ZzZzblf.z0usk";
		public const string z0vdk = "z0ZzZzblf.z0vdk";
		public const string z0wsk = "z0ZzZzblf.z0wsk";
		public const string z0xdk = "z0ZzZzblf.z0xdk";
		public const string z0zdk = "z0ZzZzblf.z0zdk";
	}
}
