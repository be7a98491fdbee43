namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqkf
	{
		public const string z0aak = "z0ZzZzqkf.z0aak";
		public const string z0adk = "z0ZzZzqkf.z0adk";
		public const string z0aqk = "z0ZzZzqkf.z0aqk";
		public const string z0cdk = "z0ZzZzqkf.z0cdk";
		public const string z0csk = "z0ZzZzqkf.z0csk";
		public const string z0dak = "z0ZzZzqkf.z0dak";
		public const string z0dqk = "z0ZzZzqkf.z0dqk";
		public const string z0dsk = "z0ZzZzqkf.z0dsk";
		public const string z0edk = "z0ZzZzqkf.z0edk";
		public const string z0eqk = "z0ZzZzqkf.z0eqk";
		public const string z0esk = "z0ZzZzqkf.z0esk";
		public const string z0fak = "z0ZzZzqkf.z0fak";
		public const string z0fqk = "z0ZzZzqkf.z0fqk";
		public const string z0gak = "z0ZzZzqkf.z0gak";
		public const string z0gqk = "z0ZzZzqkf.z0gqk";
		public const string z0gsk = "z0ZzZzqkf.z0gsk";
		public const string z0hak = "z0ZzZzqkf.z0hak";
		public const string z0hqk_caldavel20250110151206 = "z0ZzZzqkf.z0hqk_caldavel20250110151206";
		public const string z0iak = "z0ZzZzqkf.z0iak";
		public const string z0idk = "z0ZzZzqkf.z0idk";
		public const string z0jak = "z0ZzZzqkf.z0jak";
		public const string z0jdk = "z0ZzZzqkf.z0jdk";
		public const string z0jqk = "z0ZzZzqkf.z0jqk";
		public const string z0jsk = "z0ZzZzqkf.z0jsk";
		public const string z0kak = "z0ZzZzqkf.z0kak";
		public const string z0kdk = "z0ZzZzqkf.z0kdk";
		public const string z0ldk = "z0ZzZzqkf.z0ldk";
		public const string z0lsk = "z0ZzZzqkf.z0lsk";
		public const string z0mdk = "z0ZzZzqkf.z0mdk";
		public const string z0nak = "z0ZzZzqkf.z0nak";
		public const string z0nsk = "z0ZzZzqkf.z0nsk";
		public const string z0oak_jiejie20250110151206 = "z0ZzZzqkf.z0oak_jiejie20250110151206";
		public const string z0psk = "z0ZzZzqkf.z0psk";
		public const string z0qak = "z0ZzZzqkf.z0qak";
		public const string z0rqk = "z0ZzZzqkf.z0rqk";
		public const string z0sak = "z0ZzZzqkf.z0sak";
		public const string z0tak = "z0zzzzqkf.z0tak";
		public const string z0tdk = "z0zzzzqkf.z0tdk";
		public const string z0uak = "z0ZzZzqkf.z0uak";
		public const string z0vak = "z0ZzZzqkf.z0vak";
		public const string z0xak = "z0ZzZzqkf.z0xak";
		public const string z0xsk = "z0ZzZzqkf.z0xsk";
		public const string z0yak = "z0ZzZzqkf.z0yak";
		public const string z0ydk = "z0ZzZzqkf.z0ydk";
		public const string z0zak = "z0ZzZzqkf.z0zak";
		public const string z0zdk = "z0ZzZzqkf.z0zdk";
	}
}
