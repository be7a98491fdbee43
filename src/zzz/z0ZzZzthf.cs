namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzthf
	{
		public const string z0adk = "z0ZzZzthf.z0adk";
		public const string z0ask = "z0ZzZzthf.z0ask";
		public const string z0bak = "z0ZzZzthf.z0bak";
		public const string z0dak = "z0ZzZzthf.z0dak";
		public const string z0ddk = "z0ZzZzthf.z0ddk";
		public const string z0fak = "z0ZzZzthf.z0fak";
		public const string z0fsk = "z0ZzZzthf.z0fsk";
		public const string z0gdk = "z0ZzZzthf.z0gdk";
		public const string z0hak = "z0ZzZzthf.z0hak";
		public const string z0hdk = "z0ZzZzthf.z0hdk";
		public const string z0hsk = "z0ZzZzthf.z0hsk";
		public const string z0iak = "z0ZzZzthf.z0iak";
		public const string z0isk = "ejBaelp6dGhmLnowaXNr"; // read as base64: its name in base64
		public const string z0jak = "z0ZzZzthf.z0jak";
		public const string z0jdk_jiejie20250110151206 = "z0ZzZzthf.z0jdk_jiejie20250110151206";
		public const string z0jsk = "z0ZzZzthf.z0jsk";
		public const string z0ksk = "z0ZzZzthf.z0ksk";
		public const string z0ldk = "z0zzzzthf.z0ldk";
		public const string z0msk = "z0ZzZzthf.z0msk";
		public const string z0pdk = "z0ZzZzthf.z0pdk";
		public const string z0qak = "z0zzzzthf.z0qak";
		public const string z0qdk = "z0ZzZzthf.z0qdk";
		public const string z0qsk = "z0ZzZzthf.z0qsk";
		public const string z0rak = "z0ZzZzthf.z0rak";
		public const string z0rsk = "z0ZzZzthf.z0rsk";
		public const string z0sak = "z0ZzZzthf.z0sak";
		public const string z0sdk = "z0ZzZzthf.z0sdk";
		public const string z0tak = "z0ZzZzthf.z0tak";
		public const string z0tdk = "z0ZzZzthf.z0tdk";
		public const string z0tsk = "z0ZzZzthf.z0tsk";
		public const string z0uak = "z0ZzZzthf.z0uak";
		public const string z0udk = "z0ZzZzthf.z0udk";
		public const string z0usk = "z0ZzZzthf.z0usk";
		public const string z0wak = "z0ZzZzthf.z0wak";
		public const string z0wdk = "z0ZzZzthf.z0wdk";
		public const string z0wsk = "z0ZzZzthf.z0wsk";
		public const string z0ydk = "z0ZzZzthf.z0ydk";
		public const string z0zsk = "z0ZzZzthf.z0zsk";
	}
}
