namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzuzg
	{
		public const string z0aqk = "z0ZzZzuzg.z0aqk";
		public const string z0bak = "z0ZzZzuzg.z0bak";
		public const string z0bdk = "z0ZzZzuzg.z0bdk";
		public const string z0cdk = "z0ZzZzuzg.z0cdk";
		public const string z0csk = "z0ZzZzuzg.z0csk";
		public const string z0eqk = "z0ZzZzuzg.z0eqk";
		public const string z0esk = "z0ZzZzuzg.z0esk";
		public const string z0fqk = "z0ZzZzuzg.z0fqk";
		public const string z0fsk = "z0ZzZzuzg.z0fsk";
		public const string z0gak = "z0ZzZzuzg.z0gak";
		public const string z0gdk = "z0ZzZzuzg.z0gdk";
		public const string z0gsk = "z0ZzZzuzg.z0gsk";
		public const string z0hdk = "z0ZzZzuzg.z0hdk";
		public const string z0iak = "z0ZzZzuzg.z0iak";
		public const string z0idk = "z0ZzZzuzg.z0idk";
		public const string z0iqk = "z0ZzZzuzg.z0iqk";
		public const string z0jak = "z0ZzZzuzg.z0jak";
		public const string z0jdk = "z0ZzZzuzg.z0jdk";
		public const string z0jqk_jiejie20250110151206 = "z0ZzZzuzg.z0jqk_jiejie20250110151206";
		public const string z0kqk = "z0ZzZzuzg.z0kqk";
		public const string z0lak = "z0ZzZzuzg.z0lak";
		public const string z0lqk = "z0ZzZzuzg.z0lqk";
		public const string z0lsk = "z0ZzZzuzg.z0lsk";
		public const string z0ndk = "z0ZzZzuzg.z0ndk";
		public const string z0oak = "z0ZzZzuzg.z0oak";
		public const string z0odk = "z0ZzZzuzg.z0odk";
		public const string z0pak = "z0ZzZzuzg.z0pak";
		public const string z0pdk = "z0ZzZzuzg.z0pdk";
		public const string z0psk = "z0ZzZzuzg.z0psk";
		public const string z0qak = "z0ZzZzuzg.z0qak";
		public const string z0qdk = "z0ZzZzuzg.z0qdk";
		public const string z0rqk = "z0ZzZzuzg.z0rqk";
		public const string z0sak = "z0ZzZzuzg.z0sak";
		public const string z0sqk = "z0ZzZzuzg.z0sqk";
		public const string z0ssk = "z0ZzZzuzg.z0ssk";
		public const string z0tdk = "z0ZzZzuzg.z0tdk";
		public const string z0tqk = "z0ZzZzuzg.z0tqk";
		public const string z0tsk = "z0ZzZzuzg.z0tsk";
		public const string z0uqk = "z0ZzZzuzg.z0uqk";
		public const string z0usk = "z0ZzZzuzg.z0usk";
		public const string z0wak = "z0ZzZzuzg.z0wak";
		public const string z0wdk = "z0ZzZzuzg.z0wdk";
		public const string z0wqk = "z0ZzZzuzg.z0wqk";
		public const string z0xak = "z0ZzZzuzg.z0xak";
		public const string z0yak = "z0ZzZzuzg.z0yak";
		public const string z0yqk = "z0ZzZzuzg.z0yqk";
		public const string z0ysk = "z0ZzZzuzg.z0ysk";
	}
}
