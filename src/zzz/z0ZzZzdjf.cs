namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdjf
	{
		public const string z0aqk = "z0ZzZzdjf.z0aqk";
		public const string z0ask = "z0ZzZzdjf.z0ask";
		public const string z0bak = "z0ZzZzdjf.z0bak";
		public const string z0cak = "z0ZzZzdjf.z0cak";
		public const string z0cdk = "z0ZzZzdjf.z0cdk";
		public const string z0dak = "z0ZzZzdjf.z0dak";
		public const string z0dqk = "z0ZzZzdjf.z0dqk";
		public const string z0edk = "z0ZzZzdjf.z0edk";
		public const string z0eqk = "z0ZzZzdjf.z0eqk";
		public const string z0fak = "z0ZzZzdjf.z0fak";
		public const string z0fdk = "z0ZzZzdjf.z0fdk";
		public const string z0fqk = "z0ZzZzdjf.z0fqk";
		public const string z0gak = "z0ZzZzdjf.z0gak";
		public const string z0hak = "z0ZzZzdjf.z0hak";
		public const string z0hqk = "z0ZzZzdjf.z0hqk";
		public const string z0hsk = "z0ZzZzdjf.z0hsk";
		public const string z0iak = "z0ZzZzdjf.z0iak";
		public const string z0iqk = "z0ZzZzdjf.z0iqk";
		public const string z0isk = "z0ZzZzdjf.z0isk";
		public const string z0jsk = "z0ZzZzdjf.z0jsk";
		public const string z0kak = "z0ZzZzdjf.z0kak";
		public const string z0kqk = "z0ZzZzdjf.z0kqk";
		public const string z0ldk = "z0ZzZzdjf.z0ldk";
		public const string z0lqk = "z0ZzZzdjf.z0lqk";
		public const string z0mak = "z0ZzZzdjf.z0mak";
		public const string z0mdk = "z0ZzZzdjf.z0mdk";
		public const string z0mqk = "z0ZzZzdjf.z0mqk";
		public const string z0msk = "z0ZzZzdjf.z0msk";
		public const string z0ndk = "z0ZzZzdjf.z0ndk";
		public const string z0oak = "z0ZzZzdjf.z0oak";
		public const string z0oqk = "z0zzzzdjf.z0oqk";
		public const string z0osk = "z0ZzZzdjf.z0osk";
		public const string z0pdk = "z0ZzZzdjf.z0pdk";
		public const string z0qdk = "z0ZzZzdjf.z0qdk";
		public const string z0rak = "z0ZzZzdjf.z0rak";
		public const string z0rdk = "z0ZzZzdjf.z0rdk";
		public const string z0rqk = "z0ZzZzdjf.z0rqk";
		public const string z0rsk = "z0ZzZzdjf.z0rsk";
		public const string z0sak = "z0ZzZzdjf.z0sak";
		public const string z0sqk = "z0ZzZzdjf.z0sqk";
		public const string z0ssk = "z0ZzZzdjf.z0ssk";
		public const string z0tdk = "z0ZzZzdjf.z0tdk";
		public const string z0tqk = "z0ZzZzdjf.z0tqk";
		public const string z0tsk = "z0ZzZzdjf.z0tsk";
		public const string z0uqk_jiejie20250110151206 = "z0ZzZzdjf.z0uqk_jiejie20250110151206";
		public const string z0usk = "z0ZzZzdjf.z0usk";
		public const string z0vdk = "z0ZzZzdjf.z0vdk";
		public const string z0vsk = "z0ZzZzdjf.z0vsk";
		public const string z0wak = "z0ZzZzdjf.z0wak";
		public const string z0wdk = "z0ZzZzdjf.z0wdk";
		public const string z0wqk = "z0ZzZzdjf.z0wqk";
		public const string z0wsk = "z0ZzZzdjf.z0wsk";
		public const string z0xak = "z0ZzZzdjf.z0xak";
		public const string z0xsk = "z0ZzZzdjf.z0xsk";
		public const string z0ydk = "z0ZzZzdjf.z0ydk";
		public const string z0ysk = "z0ZzZzdjf.z0ysk";
		public const string z0zak = "z0ZzZzdjf.z0zak";
		public const string z0zsk = "z0ZzZzdjf.z0zsk";
	}
}
