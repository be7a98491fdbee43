namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzyhf
	{
		public const string z0aak = "z0ZzZzyhf.z0aak";
		public const string z0bak = "z0ZzZzyhf.z0bak";
		public const string z0cdk = "z0ZzZzyhf.z0cdk";
		public const string z0ddk = "z0ZzZzyhf.z0ddk";
		public const string z0dsk = "z0ZzZzyhf.z0dsk";
		public const string z0fak = "z0ZzZzyhf.z0fak";
		public const string z0fsk = "z0ZzZzyhf.z0fsk";
		public const string z0gdk = "z0ZzZzyhf.z0gdk";
		public const string z0gqk = "z0ZzZzyhf.z0gqk";
		public const string z0hak = "z0ZzZzyhf.z0hak";
		public const string z0hdk = "z0ZzZzyhf.z0hdk";
		public const string z0hqk = "z0ZzZzyhf.z0hqk";
		public const string z0hsk = "z0ZzZzyhf.z0hsk";
		public const string z0iak = "z0ZzZzyhf.z0iak";
		public const string z0jdk = "z0ZzZzyhf.z0jdk";
		public const string z0jsk = "z0ZzZzyhf.z0jsk";
		public const string z0kak = "z0ZzZzyhf.z0kak";
		public const string z0kdk = "z0ZzZzyhf.z0kdk";
		public const string z0kqk = "z0ZzZzyhf.z0kqk";
		public const string z0ksk = "z0ZzZzyhf.z0ksk";
		public const string z0ldk = "z0ZzZzyhf.z0ldk";
		public const string z0lqk = "z0ZzZzyhf.z0lqk";
		public const string z0msk = "z0ZzZzyhf.z0msk";
		public const string z0nak_jiejie20250110151206 = "z0ZzZzyhf.z0nak_jiejie20250110151206";
		public const string z0osk = "z0ZzZzyhf.z0osk";
		public const string z0pdk = "z0ZzZzyhf.z0pdk";
		public const string z0sak = "z0ZzZzyhf.z0sak";
		public const string z0sdk = "z0ZzZzyhf.z0sdk";
		public const string z0sqk = "z0ZzZzyhf.z0sqk";
		public const string z0tsk = "z0ZzZzyhf.z0tsk";
		public const string z0udk = "z0ZzZzyhf.z0udk";
		public const string z0usk = "z0ZzZzyhf.z0usk";
		public const string z0vak = "z0ZzZzyhf.z0vak";
		public const string z0vdk = "z0ZzZzyhf.z0vdk";
		public const string z0wak = "z0ZzZzyhf.z0wak";
		public const string z0wdk = "z0ZzZzyhf.z0wdk";
		public const string z0wsk = "z0ZzZzyhf.z0wsk";
		public const string z0xdk = "z0ZzZzyhf.z0xdk";
		public const string z0xsk = "z0ZzZzyhf.z0xsk";
		public const string z0yak = "z0ZzZzyhf.z0yak";
		public const string z0ydk = "z0ZzZzyhf.z0ydk";
		public const string z0zdk = "z0ZzZzyhf.z0zdk";
	}
}
