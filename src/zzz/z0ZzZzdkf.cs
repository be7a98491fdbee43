namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdkf
	{
		public const string z0aak = "z0ZzZzdkf.z0aak";
		public const string z0cak = "z0ZzZzdkf.z0cak";
		public const string z0dqk = "z0ZzZzdkf.z0dqk";
		public const string z0eqk = "z0ZzZzdkf.z0eqk";
		public const string z0fak = "z0ZzZzdkf.z0fak";
		public const string z0gak = "z0ZzZzdkf.z0gak";
		public const string z0gsk = "z0ZzZzdkf.z0gsk";
		public const string z0hdk = "z0ZzZzdkf.z0hdk";
		public const string z0hqk = "z0ZzZzdkf.z0hqk";
		public const string z0idk = "z0ZzZzdkf.z0idk";
		public const string z0iqk = "z0ZzZzdkf.z0iqk";
		public const string z0jqk = "z0ZzZzdkf.z0jqk";
		public const string z0kdk_jiejie20250110151206 = "z0ZzZzdkf.z0kdk_jiejie20250110151206";
		public const string z0kqk = "z0ZzZzdkf.z0kqk";
		public const string z0lak = "z0ZzZzdkf.z0lak";
		public const string z0ldk = "z0ZzZzdkf.z0ldk";
		public const string z0mak = "z0ZzZzdkf.z0mak";
		public const string z0msk = "z0ZzZzdkf.z0msk";
		public const string z0nak = "z0ZzZzdkf.z0nak";
		public const string z0ndk = "z0ZzZzdkf.z0ndk";
		public const string z0nsk = "z0ZzZzdkf.z0nsk";
		public const string z0oak = "z0ZzZzdkf.z0oak";
		public const string z0oqk = "z0ZzZzdkf.z0oqk";
		public const string z0osk = "z0ZzZzdkf.z0osk";
		public const string z0pak = "z0ZzZzdkf.z0pak";
		public const string z0pdk = "z0ZzZzdkf.z0pdk";
		public const string z0qak = "z0ZzZzdkf.z0qak";
		public const string z0rqk = "z0ZzZzdkf.z0rqk";
		public const string z0rsk = "z0ZzZzdkf.z0rsk";
		public const string z0sdk = "z0ZzZzdkf.z0sdk";
		public const string z0sqk = "z0ZzZzdkf.z0sqk";
		public const string z0tdk = "z0ZzZzdkf.z0tdk";
		public const string z0tqk = "z0ZzZzdkf.z0tqk";
		public const string z0uak = "z0ZzZzdkf.z0uak";
		public const string z0udk = "z0ZzZzdkf.z0udk";
		public const string z0usk = "z0ZzZzdkf.z0usk";
		public const string z0vak = "z0ZzZzdkf.z0vak";
		public const string z0vsk = "z0ZzZzdkf.z0vsk";
		public const string z0wdk = "z0ZzZzdkf.z0wdk";
		public const string z0wsk = "z0ZzZzdkf.z0wsk";
		public const string z0ydk = "z0ZzZzdkf.z0ydk";
		public const string z0yqk = "z0ZzZzdkf.z0yqk";
		public const string z0ysk = "z0ZzZzdkf.z0ysk";
		public const string z0zak = "z0ZzZzdkf.z0zak";
		public const string z0zdk = "z0ZzZzdkf.z0zdk";
		public const string z0zsk = "z0ZzZzdkf.z0zsk";
	}
}
