namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmjf
	{
		public const string z0adk = "z0ZzZzmjf.z0adk";
		public const string z0bdk = "z0ZzZzmjf.z0bdk";
		public const string z0bsk = "z0ZzZzmjf.z0bsk";
		public const string z0dak = "z0ZzZzmjf.z0dak";
		public const string z0fak = "z0ZzZzmjf.z0fak";
		public const string z0hak_caldavel20250110151206 = "z0ZzZzmjf.z0hak_caldavel20250110151206";
		public const string z0hak_jiejie20250110151206 = "z0ZzZzmjf.z0hak_jiejie20250110151206";
		public const string z0hdk = "z0ZzZzmjf.z0hdk";
		public const string z0hsk = "z0ZzZzmjf.z0hsk";
		public const string z0isk = "z0ZzZzmjf.z0isk";
		public const string z0jdk = "z0ZzZzmjf.z0jdk";
		public const string z0jsk = "z0ZzZzmjf.z0jsk";
		public const string z0kak = "z0ZzZzmjf.z0kak";
		public const string z0kdk = "z0ZzZzmjf.z0kdk";
		public const string z0ldk = "z0ZzZzmjf.z0ldk";
		public const string z0lsk = "z0ZzZzmjf.z0lsk";
		public const string z0msk = "z0ZzZzmjf.z0msk";
		public const string z0odk = "z0ZzZzmjf.z0odk";
		public const string z0qak = "ejBaelp6bWpmLnowcWFr"; // read as base64: its name in base64
		public const string z0rak = "z0ZzZzmjf.z0rak";
		public const string z0rdk = "z0ZzZzmjf.z0rdk";
		public const string z0sak = "z0ZzZzmjf.z0sak";
		public const string z0sdk = "z0ZzZzmjf.z0sdk";
		public const string z0tak = "z0ZzZzmjf.z0tak";
		public const string z0tdk = "z0ZzZzmjf.z0tdk";
		public const string z0tsk = "z0ZzZzmjf.z0tsk";
		public const string z0udk = "z0ZzZzmjf.z0udk";
		public const string z0wdk = "z0ZzZzmjf.z0wdk";
		public const string z0xsk = "z0ZzZzmjf.z0xsk";
		public const string z0ydk = "z0ZzZzmjf.z0ydk";
		public const string z0zdk = "z0ZzZzmjf.z0zdk";
		public const string z0zsk = "z0ZzZzmjf.z0zsk";
	}
}
