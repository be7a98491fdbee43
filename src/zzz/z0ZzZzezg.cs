namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzezg
	{
		public const string z0adk = "z0ZzZzezg.z0adk";
		public const string z0ask = "z0ZzZzezg.z0ask";
		public const string z0bak = "z0ZzZzezg.z0bak";
		public const string z0cak = "z0ZzZzezg.z0cak";
		public const string z0csk = "z0ZzZzezg.z0csk";
		public const string z0dqk = "z0ZzZzezg.z0dqk";
		public const string z0esk = "z0ZzZzezg.z0esk";
		public const string z0fak = "z0ZzZzezg.z0fak";
		public const string z0fdk = "z0ZzZzezg.z0fdk";
		public const string z0fqk = "z0ZzZzezg.z0fqk";
		public const string z0gak = "z0ZzZzezg.z0gak";
		public const string z0hak = "z0ZzZzezg.z0hak";
		public const string z0iak = "z0zzzzezg.z0iak";
		public const string z0isk = "z0ZzZzezg.z0isk";
		public const string z0jak = "z0ZzZzezg.z0jak";
		public const string z0jdk = "z0ZzZzezg.z0jdk";
		public const string z0kdk = "z0ZzZzezg.z0kdk";
		public const string z0kqk = "z0ZzZzezg.z0kqk";
		public const string z0ldk = "z0ZzZzezg.z0ldk";
		public const string z0lqk = "z0ZzZzezg.z0lqk";
		public const string z0mak = "z0ZzZzezg.z0mak";
		public const string z0odk = "z0ZzZzezg.z0odk";
		public const string z0osk = "z0ZzZzezg.z0osk";
		public const string z0pak = "z0ZzZzezg.z0pak";
		public const string z0pdk = "z0ZzZzezg.z0pdk";
		public const string z0psk = "z0ZzZzezg.z0psk";
		public const string z0qak = "z0ZzZzezg.z0qak";
		public const string z0qqk = "z0zzzzezg.z0qqk";
		public const string z0rak = "z0ZzZzezg.z0rak";
		public const string z0sak = "z0ZzZzezg.z0sak";
		public const string z0sdk = "z0ZzZzezg.z0sdk";
		public const string z0sqk = "z0ZzZzezg.z0sqk";
		public const string z0ssk = "z0ZzZzezg.z0ssk";
		public const string z0tak_jiejie20250110151206 = "z0ZzZzezg.z0tak_jiejie20250110151206";
		public const string z0tsk = "z0ZzZzezg.z0tsk";
		public const string z0uak = "z0ZzZzezg.z0uak";
		public const string z0udk = "z0ZzZzezg.z0udk";
		public const string z0vak = "z0zzzzezg.z0vak";
		public const string z0vdk = "z0ZzZzezg.z0vdk";
		public const string z0vsk = "z0ZzZzezg.z0vsk";
		public const string z0wdk = "z0ZzZzezg.z0wdk";
		public const string z0wqk = "z0ZzZzezg.z0wqk";
		public const string z0xak = "z0ZzZzezg.z0xak";
		public const string z0ysk = "z0ZzZzezg.z0ysk";
		public const string z0zdk = "z0ZzZzezg.z0zdk";
	}
}
