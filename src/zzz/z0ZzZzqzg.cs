namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqzg
	{
		public const string z0adk = "z0ZzZzqzg.z0adk";
		public const string z0bak = "z0ZzZzqzg.z0bak";
		public const string z0bdk = "z0ZzZzqzg.z0bdk";
		public const string z0csk = "z0ZzZzqzg.z0csk";
		public const string z0ddk_caldavel20250110151206 = "z0ZzZzqzg.z0ddk_caldavel20250110151206";
		public const string z0dsk = "z0ZzZzqzg.z0dsk";
		public const string z0edk = "z0ZzZzqzg.z0edk";
		public const string z0esk = "z0ZzZzqzg.z0esk";
		public const string z0fak = "z0ZzZzqzg.z0fak";
		public const string z0fdk = "z0ZzZzqzg.z0fdk";
		public const string z0hdk = "z0ZzZzqzg.z0hdk";
		public const string z0iqk = "z0ZzZzqzg.z0iqk";
		public const string z0isk = "z0ZzZzqzg.z0isk";
		public const string z0jak = "z0ZzZzqzg.z0jak";
		public const string z0jdk = "z0ZzZzqzg.z0jdk";
		public const string z0jsk = "z0ZzZzqzg.z0jsk";
		public const string z0kdk = "z0ZzZzqzg.z0kdk";
		public const string z0kqk = "z0ZzZzqzg.z0kqk";
		public const string z0ksk = "z0zzzzqzg.z0ksk";
		public const string z0ldk = "z0ZzZzqzg.z0ldk";
		public const string z0lqk = "z0ZzZzqzg.z0lqk";
		public const string z0lsk = "z0ZzZzqzg.z0lsk";
		public const string z0mak = "z0ZzZzqzg.z0mak";
		public const string z0mdk = "z0ZzZzqzg.z0mdk";
		public const string z0nak = "z0ZzZzqzg.z0nak";
		public const string z0nsk = "z0ZzZzqzg.z0nsk";
		public const string z0oqk = "z0ZzZzqzg.z0oqk";
		public const string z0osk = "z0ZzZzqzg.z0osk";
		public const string z0pak = "z0ZzZzqzg.z0pak";
		public const string z0pdk = "z0ZzZzqzg.z0pdk";
		public const string z0qak = "z0ZzZzqzg.z0qak";
		public const string z0qdk = "z0ZzZzqzg.z0qdk";
		public const string z0qqk = "z0ZzZzqzg.z0qqk";
		public const string z0rqk = "z0ZzZzqzg.z0rqk";
		public const string z0rsk = "z0zzzzqzg.z0rsk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0sdk = "#7A305A;#7A5A7A;#717A67;#2E7A30;#73646B";
		public const string z0ssk = "z0ZzZzqzg.z0ssk";
		public const string z0tak = "z0ZzZzqzg.z0tak";
		public const string z0tqk_jiejie20250110151206 = "z0ZzZzqzg.z0tqk_jiejie20250110151206";
		public const string z0uqk = "z0ZzZzqzg.z0uqk";
		public const string z0vdk = "z0ZzZzqzg.z0vdk";
		public const string z0vsk = "z0ZzZzqzg.z0vsk";
		public const string z0wdk = "z0ZzZzqzg.z0wdk";
		public const string z0wqk = "z0ZzZzqzg.z0wqk";
		public const string z0wsk = "z0ZzZzqzg.z0wsk";
		public const string z0xak = "z0ZzZzqzg.z0xak";
		public const string z0yak = "z0ZzZzqzg.z0yak";
		public const string z0ysk = "z0ZzZzqzg.z0ysk";
		public const string z0zdk = "z0ZzZzqzg.z0zdk";
		public const string z0zsk = "z0ZzZzqzg.z0zsk";
	}
}
