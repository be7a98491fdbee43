namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvjf
	{
		public const string z0aak = "z0ZzZzvjf.z0aak";
		public const string z0bak = "z0ZzZzvjf.z0bak";
		public const string z0cdk = "z0ZzZzvjf.z0cdk";
		public const string z0csk = "z0ZzZzvjf.z0csk";
		public const string z0dak = "z0ZzZzvjf.z0dak";
		public const string z0edk = "z0ZzZzvjf.z0edk";
		public const string z0fak = "z0ZzZzvjf.z0fak";
		public const string z0fdk = "z0ZzZzvjf.z0fdk";
		public const string z0fsk = "z0ZzZzvjf.z0fsk";
		public const string z0gak = "z0ZzZzvjf.z0gak";
		public const string z0gdk = "z0ZzZzvjf.z0gdk";
		public const string z0gsk = "z0ZzZzvjf.z0gsk";
		public const string z0hak = "z0ZzZzvjf.z0hak";
		public const string z0iak = "z0ZzZzvjf.z0iak";
		public const string z0isk = "z0ZzZzvjf.z0isk";
		public const string z0jdk = "ejBaelp6dmpmLnowamRr"; // read as base64: its name in base64
		public const string z0jsk = "z0ZzZzvjf.z0jsk";
		public const string z0kak = "z0ZzZzvjf.z0kak";
		public const string z0ksk = "z0ZzZzvjf.z0ksk";
		public const string z0lsk = "z0ZzZzvjf.z0lsk";
		public const string z0mak = "z0ZzZzvjf.z0mak";
		public const string z0nak = "z0ZzZzvjf.z0nak";
		public const string z0nsk = "z0ZzZzvjf.z0nsk";
		public const string z0odk = "z0ZzZzvjf.z0odk";
		public const string z0pak = "z0ZzZzvjf.z0pak";
		public const string z0qdk = "z0ZzZzvjf.z0qdk";
		public const string z0qsk_caldavel20250110151206 = "z0ZzZzvjf.z0qsk_caldavel20250110151206";
		public const string z0rak = "z0ZzZzvjf.z0rak";
		public const string z0rsk = "z0ZzZzvjf.z0rsk";
		public const string z0sak = "z0ZzZzvjf.z0sak";
		public const string z0sdk = "z0ZzZzvjf.z0sdk";
		public const string z0tdk = "z0ZzZzvjf.z0tdk";
		public const string z0tsk = "z0ZzZzvjf.z0tsk";
		public const string z0uak = "z0ZzZzvjf.z0uak";
		public const string z0udk = "z0ZzZzvjf.z0udk";
		public const string z0wak = "z0ZzZzvjf.z0wak";
		public const string z0xdk = "z0ZzZzvjf.z0xdk";
		public const string z0yak = "z0ZzZzvjf.z0yak";
		public const string z0zsk = "z0ZzZzvjf.z0zsk";
	}
}
