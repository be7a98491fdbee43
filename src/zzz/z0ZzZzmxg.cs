namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmxg
	{
		public const string z0adk = "z0ZzZzmxg.z0adk";
		public const string z0bdk = "z0ZzZzmxg.z0bdk";
		public const string z0cdk = "z0ZzZzmxg.z0cdk";
		public const string z0csk = "z0ZzZzmxg.z0csk";
		public const string z0ddk = "z0ZzZzmxg.z0ddk";
		public const string z0dsk = "z0ZzZzmxg.z0dsk";
		public const string z0eak = "z0ZzZzmxg.z0eak";
		public const string z0esk = "z0ZzZzmxg.z0esk";
		public const string z0fak = "z0ZzZzmxg.z0fak";
		public const string z0fdk = "z0ZzZzmxg.z0fdk";
		public const string z0fsk = "z0ZzZzmxg.z0fsk";
		public const string z0hak = "z0ZzZzmxg.z0hak";
		public const string z0hdk = "z0ZzZzmxg.z0hdk";
		public const string z0hsk = "z0ZzZzmxg.z0hsk";
		public const string z0idk = "z0ZzZzmxg.z0idk";
		public const string z0jak = "z0ZzZzmxg.z0jak";
		public const string z0jdk = "z0ZzZzmxg.z0jdk";
		public const string z0jsk = "z0ZzZzmxg.z0jsk";
		public const string z0kak_caldavel20250110151206 = "z0ZzZzmxg.z0kak_caldavel20250110151206";
		public const string z0kak_jiejie20250110151206 = "z0ZzZzmxg.z0kak_jiejie20250110151206";
		public const string z0ksk = "z0ZzZzmxg.z0ksk";
		public const string z0lak = "z0ZzZzmxg.z0lak";
		public const string z0lsk = "z0ZzZzmxg.z0lsk";
		public const string z0mdk = "z0ZzZzmxg.z0mdk";
		public const string z0ndk = "z0ZzZzmxg.z0ndk";
		public const string z0odk = "z0zzzzmxg.z0odk";
		public const string z0qak = "z0ZzZzmxg.z0qak";
		public const string z0qdk = "z0ZzZzmxg.z0qdk";
		public const string z0qsk = "z0ZzZzmxg.z0qsk";
		public const string z0rak = "z0ZzZzmxg.z0rak";
		public const string z0sak = "z0ZzZzmxg.z0sak";
		public const string z0ssk = "z0ZzZzmxg.z0ssk";
		public const string z0udk = "z0ZzZzmxg.z0udk";
		public const string z0vsk = "z0ZzZzmxg.z0vsk";
		public const string z0yak = "z0ZzZzmxg.z0yak";
		public const string z0ydk = "z0ZzZzmxg.z0ydk";
		public const string z0zdk = "z0ZzZzmxg.z0zdk";
		public const string z0zsk = "z0ZzZzmxg.z0zsk";
	}
}
