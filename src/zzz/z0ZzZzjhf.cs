namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjhf
	{
		public const string z0aak = "z0ZzZzjhf.z0aak";
		public const string z0adk = "z0ZzZzjhf.z0adk";
		public const string z0cak = "z0ZzZzjhf.z0cak";
		public const string z0cdk = "z0ZzZzjhf.z0cdk";
		public const string z0dak = "z0ZzZzjhf.z0dak";
		public const string z0esk = "z0ZzZzjhf.z0esk";
		public const string z0fdk = "z0ZzZzjhf.z0fdk";
		public const string z0fsk = "z0ZzZzjhf.z0fsk";
		public const string z0gdk = "z0ZzZzjhf.z0gdk";
		public const string z0hak = "z0ZzZzjhf.z0hak";
		public const string z0idk = "z0ZzZzjhf.z0idk";
		public const string z0isk = "z0ZzZzjhf.z0isk";
		public const string z0jak = "z0ZzZzjhf.z0jak";
		public const string z0kdk = "z0ZzZzjhf.z0kdk";
		public const string z0lak = "z0ZzZzjhf.z0lak";
		public const string z0lqk = "z0ZzZzjhf.z0lqk";
		public const string z0lsk = "z0ZzZzjhf.z0lsk";
		public const string z0msk = "z0ZzZzjhf.z0msk";
		public const string z0osk = "z0ZzZzjhf.z0osk";
		public const string z0pak = "z0ZzZzjhf.z0pak";
		public const string z0qdk = "z0ZzZzjhf.z0qdk";
		public const string z0rdk = "z0ZzZzjhf.z0rdk";
		public const string z0rsk = "z0ZzZzjhf.z0rsk";
		public const string z0sak_jiejie20250110151206 = "z0ZzZzjhf.z0sak_jiejie20250110151206";
		public const string z0tdk = "z0ZzZzjhf.z0tdk";
		public const string z0tsk = "z0ZzZzjhf.z0tsk";
		public const string z0usk = "z0ZzZzjhf.z0usk";
		public const string z0vak = "z0ZzZzjhf.z0vak";
		public const string z0vdk = "z0ZzZzjhf.z0vdk";
		public const string z0wsk = "z0ZzZzjhf.z0wsk";
		public const string z0xak = "z0ZzZzjhf.z0xak";
		public const string z0xdk = "z0ZzZzjhf.z0xdk";
		public const string z0xsk = "z0ZzZzjhf.z0xsk";
		public const string z0ysk = "z0ZzZzjhf.z0ysk";
		public const string z0zak = "z0ZzZzjhf.z0zak";
		public const string z0zdk = "z0ZzZzjhf.z0zdk";
		public const string z0zsk = "z0ZzZzjhf.z0zsk";
	}
}
