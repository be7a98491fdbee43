namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzigf
	{
		public const string z0csk = "z0ZzZzigf.z0csk";
		public const string z0dak = "z0ZzZzigf.z0dak";
		public const string z0dqk = "z0ZzZzigf.z0dqk";
		public const string z0eak = "z0ZzZzigf.z0eak";
		public const string z0edk = "z0ZzZzigf.z0edk";
		public const string z0fak = "z0ZzZzigf.z0fak";
		public const string z0fdk = "z0ZzZzigf.z0fdk";
		public const string z0fqk = "z0ZzZzigf.z0fqk";
		public const string z0fsk = "z0ZzZzigf.z0fsk";
		public const string z0gak = "z0ZzZzigf.z0gak";
		public const string z0gqk = "z0ZzZzigf.z0gqk";
		public const string z0hak = "z0ZzZzigf.z0hak";
		public const string z0hqk = "z0ZzZzigf.z0hqk";
		public const string z0hsk = "z0ZzZzigf.z0hsk";
		public const string z0jdk = "z0ZzZzigf.z0jdk";
		public const string z0jqk = "z0zzzzigf.z0jqk";
		public const string z0jsk = "z0ZzZzigf.z0jsk";
		public const string z0kak = "z0ZzZzigf.z0kak";
		public const string z0kdk = "z0ZzZzigf.z0kdk";
		public const string z0kqk = "z0ZzZzigf.z0kqk";
		public const string z0lak = "z0zzzzigf.z0lak";
		public const string z0mak = "z0ZzZzigf.z0mak";
		public const string z0mdk = "z0ZzZzigf.z0mdk";
		public const string z0nak = "z0ZzZzigf.z0nak";
		public const string z0oak = "z0ZzZzigf.z0oak";
		public const string z0odk = "z0ZzZzigf.z0odk";
		public const string z0osk = "z0ZzZzigf.z0osk";
		public const string z0psk_jiejie20250110151206 = "z0ZzZzigf.z0psk_jiejie20250110151206";
		public const string z0qak = "z0ZzZzigf.z0qak";
		public const string z0qsk = "z0ZzZzigf.z0qsk";
		public const string z0rqk = "z0ZzZzigf.z0rqk";
		public const string z0sak = "z0ZzZzigf.z0sak";
		public const string z0sqk = "z0ZzZzigf.z0sqk";
		public const string z0ssk = "z0ZzZzigf.z0ssk";
		public const string z0uak = "z0ZzZzigf.z0uak";
		public const string z0udk = "z0ZzZzigf.z0udk";
		public const string z0vdk = "z0ZzZzigf.z0vdk";
		public const string z0wak = "z0ZzZzigf.z0wak";
		public const string z0wdk = "z0ZzZzigf.z0wdk";
		public const string z0wsk = "z0ZzZzigf.z0wsk";
		public const string z0xak = "z0ZzZzigf.z0xak";
		public const string z0xsk = "z0ZzZzigf.z0xsk";
		public const string z0ydk = "z0ZzZzigf.z0ydk";
		public const string z0yqk = "z0ZzZzigf.z0yqk";
		public const string z0zdk = "z0zzzzigf.z0zdk";
		public const string z0zsk = "z0ZzZzigf.z0zsk";
	}
}
