namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzoxg
	{
		public const string z0aak = "z0ZzZzoxg.z0aak";
		public const string z0adk = "z0ZzZzoxg.z0adk";
		public const string z0aqk = "z0zzzzoxg.z0aqk";
		public const string z0ask = "z0ZzZzoxg.z0ask";
		public const string z0bak = "z0ZzZzoxg.z0bak";
		public const string z0bdk = "z0ZzZzoxg.z0bdk";
		public const string z0cak = "z0ZzZzoxg.z0cak";
		public const string z0dak = "z0zzzzoxg.z0dak";
		public const string z0ddk = "z0ZzZzoxg.z0ddk";
		public const string z0dsk = "z0ZzZzoxg.z0dsk";
		public const string z0edk = "z0ZzZzoxg.z0edk";
		public const string z0eqk = "z0ZzZzoxg.z0eqk";
		public const string z0esk = "z0ZzZzoxg.z0esk";
		public const string z0fak = "z0ZzZzoxg.z0fak";
		public const string z0fqk = "z0ZzZzoxg.z0fqk";
		public const string z0fsk = "z0ZzZzoxg.z0fsk";
		public const string z0gqk = "z0ZzZzoxg.z0gqk";
		public const string z0hak = "z0ZzZzoxg.z0hak";
		public const string z0hqk = "z0ZzZzoxg.z0hqk";
		public const string z0isk = "z0ZzZzoxg.z0isk";
		public const string z0jqk = "z0ZzZzoxg.z0jqk";
		public const string z0jsk = "z0ZzZzoxg.z0jsk";
		public const string z0kak = "z0ZzZzoxg.z0kak";
		public const string z0kqk = "z0ZzZzoxg.z0kqk";
		public const string z0ksk = "z0ZzZzoxg.z0ksk";
		public const string z0lak = "z0ZzZzoxg.z0lak";
		public const string z0lsk = "z0ZzZzoxg.z0lsk";
		public const string z0msk = "z0ZzZzoxg.z0msk";
		public const string z0nak_caldavel20250110151206 = "z0ZzZzoxg.z0nak_caldavel20250110151206";
		public const string z0nak_jiejie20250110151206 = "z0ZzZzoxg.z0nak_jiejie20250110151206";
		public const string z0osk = "z0ZzZzoxg.z0osk";
		public const string z0pak = "z0ZzZzoxg.z0pak";
		public const string z0pdk = "z0ZzZzoxg.z0pdk";
		public const string z0psk = "z0ZzZzoxg.z0psk";
		public const string z0qak_caldavel20250110151206 = "z0zzzzoxg.z0qak_caldavel20250110151206";
		public const string z0qak_jiejie20250110151206 = "z0zzzzoxg.z0qak_jiejie20250110151206";
		public const string z0qdk = "z0ZzZzoxg.z0qdk";
		public const string z0qqk = "z0ZzZzoxg.z0qqk";
		public const string z0qsk = "z0ZzZzoxg.z0qsk";
		public const string z0rdk = "z0ZzZzoxg.z0rdk";
		public const string z0rqk = "z0ZzZzoxg.z0rqk";
		public const string z0sdk = "z0ZzZzoxg.z0sdk";
		public const string z0sqk = "z0ZzZzoxg.z0sqk";
		public const string z0ssk = "z0ZzZzoxg.z0ssk";
		public const string z0tak = "z0ZzZzoxg.z0tak";
		public const string z0tdk = "z0ZzZzoxg.z0tdk";
		public const string z0tsk = "z0ZzZzoxg.z0tsk";
		public const string z0udk = "z0ZzZzoxg.z0udk";
		public const string z0vak = "z0ZzZzoxg.z0vak";
		public const string z0vsk = "z0ZzZzoxg.z0vsk";
		public const string z0wak = "z0ZzZzoxg.z0wak";
		public const string z0wqk = "z0ZzZzoxg.z0wqk";
		public const string z0xak = "z0ZzZzoxg.z0xak";
		public const string z0xdk = "z0ZzZzoxg.z0xdk";
		public const string z0xsk = "z0ZzZzoxg.z0xsk";
		public const string z0zdk = "z0ZzZzoxg.z0zdk";
	}
}
