namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzakf
	{
		public const string z0aak = "z0ZzZzakf.z0aak";
		public const string z0adk = "z0ZzZzakf.z0adk";
		public const string z0bdk = "z0ZzZzakf.z0bdk";
		public const string z0bsk = "z0ZzZzakf.z0bsk";
		public const string z0cdk = "z0ZzZzakf.z0cdk";
		public const string z0eak = "z0ZzZzakf.z0eak";
		public const string z0eqk = "z0ZzZzakf.z0eqk";
		public const string z0esk = "z0ZzZzakf.z0esk";
		public const string z0fqk = "z0ZzZzakf.z0fqk";
		public const string z0gak = "z0ZzZzakf.z0gak";
		public const string z0hdk = "z0ZzZzakf.z0hdk";
		public const string z0hqk = "z0ZzZzakf.z0hqk";
		public const string z0hsk = "z0ZzZzakf.z0hsk";
		public const string z0isk = "z0ZzZzakf.z0isk";
		public const string z0jak = "z0ZzZzakf.z0jak";
		public const string z0jdk = "z0ZzZzakf.z0jdk";
		public const string z0jsk = "z0ZzZzakf.z0jsk";
		public const string z0ksk_jiejie20250110151206 = "z0ZzZzakf.z0ksk_jiejie20250110151206";
		public const string z0lak = "z0ZzZzakf.z0lak";
		public const string z0ldk = "ejBaelp6YWtmLnowbGRr"; // read as base64: its name in base64
		public const string z0lqk = "z0ZzZzakf.z0lqk";
		public const string z0lsk = "z0ZzZzakf.z0lsk";
		public const string z0mak = "z0zzzzakf.z0mak";
		public const string z0mdk = "z0ZzZzakf.z0mdk";
		public const string z0msk = "z0ZzZzakf.z0msk";
		public const string z0nsk = "z0ZzZzakf.z0nsk";
		public const string z0oak = "z0ZzZzakf.z0oak";
		public const string z0odk = "z0ZzZzakf.z0odk";
		public const string z0oqk = "z0ZzZzakf.z0oqk";
		public const string z0pdk = "z0ZzZzakf.z0pdk";
		public const string z0qdk = "z0ZzZzakf.z0qdk";
		public const string z0sqk = "z0ZzZzakf.z0sqk";
		public const string z0udk = "z0ZzZzakf.z0udk";
		public const string z0uqk = "z0ZzZzakf.z0uqk";
		public const string z0vak = "z0ZzZzakf.z0vak";
		public const string z0vdk = "z0ZzZzakf.z0vdk";
		public const string z0vsk = "z0ZzZzakf.z0vsk";
		public const string z0wak = "z0ZzZzakf.z0wak";
		public const string z0wqk = "z0ZzZzakf.z0wqk";
		public const string z0xdk = "z0ZzZzakf.z0xdk";
		public const string z0yak = "z0ZzZzakf.z0yak";
		public const string z0ysk = "z0ZzZzakf.z0ysk";
		public const string z0zak = "z0ZzZzakf.z0zak";
		public const string z0zdk = "z0ZzZzakf.z0zdk";
	}
}
