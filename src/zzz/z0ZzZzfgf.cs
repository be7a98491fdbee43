namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfgf
	{
		public const string z0aak = "z0ZzZzfgf.z0aak";
		public const string z0ask = "z0ZzZzfgf.z0ask";
		public const string z0bak = "z0ZzZzfgf.z0bak";
		public const string z0cak = "z0ZzZzfgf.z0cak";
		public const string z0cdk = "z0ZzZzfgf.z0cdk";
		public const string z0csk = "z0ZzZzfgf.z0csk";
		public const string z0dqk = "z0ZzZzfgf.z0dqk";
		public const string z0dsk = "z0ZzZzfgf.z0dsk";
		public const string z0eak = "z0ZzZzfgf.z0eak";
		public const string z0eqk = "z0ZzZzfgf.z0eqk";
		public const string z0esk = "z0ZzZzfgf.z0esk";
		public const string z0fsk = "z0ZzZzfgf.z0fsk";
		public const string z0gak = "z0ZzZzfgf.z0gak";
		public const string z0gqk = "z0ZzZzfgf.z0gqk";
		public const string z0gsk = "z0ZzZzfgf.z0gsk";
		public const string z0hqk = "z0ZzZzfgf.z0hqk";
		public const string z0iak = "z0ZzZzfgf.z0iak";
		public const string z0jqk = "z0ZzZzfgf.z0jqk";
		public const string z0jsk = "z0ZzZzfgf.z0jsk";
		public const string z0kak = "z0ZzZzfgf.z0kak";
		public const string z0kqk = "z0ZzZzfgf.z0kqk";
		public const string z0ksk = "z0zzzzfgf.z0ksk";
		public const string z0lak = "z0ZzZzfgf.z0lak";
		public const string z0lqk = "z0ZzZzfgf.z0lqk";
		public const string z0lsk = "z0ZzZzfgf.z0lsk";
		public const string z0mak = "z0ZzZzfgf.z0mak";
		public const string z0mdk = "z0ZzZzfgf.z0mdk";
		public const string z0msk = "z0ZzZzfgf.z0msk";
		public const string z0ndk = "z0ZzZzfgf.z0ndk";
		public const string z0oak = "z0ZzZzfgf.z0oak";
		public const string z0pak = "z0ZzZzfgf.z0pak";
		public const string z0qdk = "z0ZzZzfgf.z0qdk";
		public const string z0rdk = "z0ZzZzfgf.z0rdk";
		public const string z0sak = "z0ZzZzfgf.z0sak";
		public const string z0sqk = "z0ZzZzfgf.z0sqk";
		public const string z0tqk = "z0ZzZzfgf.z0tqk";
		public const string z0uak = "z0ZzZzfgf.z0uak";
		public const string z0wqk = "z0ZzZzfgf.z0wqk";
		public const string z0wsk = "z0ZzZzfgf.z0wsk";
		public const string z0xdk = "z0ZzZzfgf.z0xdk";
		public const string z0xsk = "z0ZzZzfgf.z0xsk";
		public const string z0ydk = "z0ZzZzfgf.z0ydk";
		public const string z0zsk = "z0ZzZzfgf.z0zsk";
	}
}
