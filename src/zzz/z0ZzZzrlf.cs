namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrlf
	{
		public const string z0aak = "z0ZzZzrlf.z0aak";
		public const string z0adk = "z0ZzZzrlf.z0adk";
		public const string z0ask = "z0ZzZzrlf.z0ask";
		public const string z0cak = "z0ZzZzrlf.z0cak";
		public const string z0cdk = "z0ZzZzrlf.z0cdk";
		public const string z0ddk = "z0ZzZzrlf.z0ddk";
		public const string z0dsk = "z0ZzZzrlf.z0dsk";
		public const string z0eak = "z0ZzZzrlf.z0eak";
		public const string z0edk = "z0ZzZzrlf.z0edk";
		public const string z0fak = "z0ZzZzrlf.z0fak";
		public const string z0fdk = "z0ZzZzrlf.z0fdk";
		public const string z0fqk = "z0ZzZzrlf.z0fqk";
		public const string z0gqk = "z0ZzZzrlf.z0gqk";
		public const string z0iak = "z0ZzZzrlf.z0iak";
		public const string z0idk = "z0ZzZzrlf.z0idk";
		public const string z0iqk = "z0ZzZzrlf.z0iqk";
		public const string z0isk = "z0ZzZzrlf.z0isk";
		public const string z0jdk = "z0ZzZzrlf.z0jdk";
		public const string z0jqk = "z0ZzZzrlf.z0jqk";
		public const string z0kdk = "z0ZzZzrlf.z0kdk";
		public const string z0kqk_jiejie20250110151206 = "z0ZzZzrlf.z0kqk_jiejie20250110151206";
		public const string z0ksk = "z0ZzZzrlf.z0ksk";
		public const string z0lqk = "z0zzzzrlf.z0lqk";
		public const string z0mak = "z0ZzZzrlf.z0mak";
		public const string z0msk = "z0ZzZzrlf.z0msk";
		public const string z0nak = "z0ZzZzrlf.z0nak";
		public const string z0nsk = "z0ZzZzrlf.z0nsk";
		public const string z0odk = "z0ZzZzrlf.z0odk";
		public const string z0oqk = "z0ZzZzrlf.z0oqk";
		public const string z0osk = "z0ZzZzrlf.z0osk";
		public const string z0psk = "z0ZzZzrlf.z0psk";
		public const string z0qak = "z0ZzZzrlf.z0qak";
		public const string z0qdk = "z0ZzZzrlf.z0qdk";
		public const string z0qqk = "z0ZzZzrlf.z0qqk";
		public const string z0rak = "z0ZzZzrlf.z0rak";
		public const string z0rdk = "z0ZzZzrlf.z0rdk";
		public const string z0rsk = "z0ZzZzrlf.z0rsk";
		public const string z0tak = "z0ZzZzrlf.z0tak";
		public const string z0uqk = "z0ZzZzrlf.z0uqk";
		public const string z0vak = "z0ZzZzrlf.z0vak";
		public const string z0vdk = "z0ZzZzrlf.z0vdk";
		public const string z0vsk = "z0ZzZzrlf.z0vsk";
		public const string z0wak = "z0ZzZzrlf.z0wak";
		public const string z0wqk = "z0ZzZzrlf.z0wqk";
		public const string z0xsk = "z0ZzZzrlf.z0xsk";
		public const string z0ysk = "z0ZzZzrlf.z0ysk";
		public const string z0zdk = "z0ZzZzrlf.z0zdk";
	}
}
