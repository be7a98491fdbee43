namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzazg
	{
		public const string z0adk = "z0ZzZzazg.z0adk";
		public const string z0bak = "z0ZzZzazg.z0bak";
		public const string z0bdk = "z0ZzZzazg.z0bdk";
		public const string z0bsk = "z0ZzZzazg.z0bsk";
		public const string z0dak = "z0ZzZzazg.z0dak";
		public const string z0ddk = "ejBaelp6YXpnLnowZGRr"; // read as base64: its name in base64
		public const string z0eak = "z0ZzZzazg.z0eak";
		public const string z0fak = "z0ZzZzazg.z0fak";
		public const string z0fdk = "z0ZzZzazg.z0fdk";
		public const string z0fsk = "z0ZzZzazg.z0fsk";
		public const string z0gak = "z0ZzZzazg.z0gak";
		public const string z0gdk = "z0ZzZzazg.z0gdk";
		public const string z0hak = "z0ZzZzazg.z0hak";
		public const string z0idk = "z0ZzZzazg.z0idk";
		public const string z0isk = "z0ZzZzazg.z0isk";
		public const string z0jsk = "z0ZzZzazg.z0jsk";
		public const string z0ldk = "z0ZzZzazg.z0ldk";
		public const string z0lqk = "z0ZzZzazg.z0lqk";
		public const string z0lsk = "z0ZzZzazg.z0lsk";
		public const string z0mak = "z0ZzZzazg.z0mak";
		public const string z0mdk = "z0ZzZzazg.z0mdk";
		public const string z0nak = "z0ZzZzazg.z0nak";
		public const string z0pak = "z0ZzZzazg.z0pak";
		public const string z0sak = "z0ZzZzazg.z0sak";
		public const string z0sdk = "z0ZzZzazg.z0sdk";
		public const string z0tak = "z0ZzZzazg.z0tak";
		public const string z0tsk = "z0ZzZzazg.z0tsk";
		public const string z0udk = "z0ZzZzazg.z0udk";
		public const string z0vdk = "z0ZzZzazg.z0vdk";
		public const string z0wdk = "z0ZzZzazg.z0wdk";
		public const string z0wsk = "z0ZzZzazg.z0wsk";
		public const string z0xak = "z0ZzZzazg.z0xak";
		public const string z0xdk = "z0ZzZzazg.z0xdk";
		public const string z0yak = "z0ZzZzazg.z0yak";
		public const string z0ydk = "z0ZzZzazg.z0ydk";
		public const string z0zak_caldavel20250110151206 = "z0ZzZzazg.z0zak_caldavel20250110151206";
	}
}
