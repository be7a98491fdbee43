namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrff
	{
		public const string z0aak = "z0ZzZzrff.z0aak";
		public const string z0adk = "z0ZzZzrff.z0adk";
		public const string z0bdk = "z0ZzZzrff.z0bdk";
		public const string z0cak = "z0ZzZzrff.z0cak";
		public const string z0ddk = "z0ZzZzrff.z0ddk";
		public const string z0dqk = "z0ZzZzrff.z0dqk";
		public const string z0edk = "z0ZzZzrff.z0edk";
		public const string z0fqk = "z0ZzZzrff.z0fqk";
		public const string z0fsk = "z0ZzZzrff.z0fsk";
		public const string z0gqk = "z0ZzZzrff.z0gqk";
		public const string z0hak = "z0ZzZzrff.z0hak";
		public const string z0idk = "z0ZzZzrff.z0idk";
		public const string z0iqk = "z0ZzZzrff.z0iqk";
		public const string z0kak = "z0ZzZzrff.z0kak";
		public const string z0kdk = "z0ZzZzrff.z0kdk";
		public const string z0ksk = "z0ZzZzrff.z0ksk";
		public const string z0lak = "z0ZzZzrff.z0lak";
		public const string z0ldk = "z0ZzZzrff.z0ldk";
		public const string z0lsk = "z0ZzZzrff.z0lsk";
		public const string z0nak = "ejBaelp6cmZmLnowbmFr"; // read as base64: its name in base64
		public const string z0oak = "z0ZzZzrff.z0oak";
		public const string z0odk = "z0ZzZzrff.z0odk";
		public const string z0pak = "z0ZzZzrff.z0pak";
		public const string z0qdk = "z0ZzZzrff.z0qdk";
		public const string z0qsk = "z0ZzZzrff.z0qsk";
		public const string z0rqk = "z0ZzZzrff.z0rqk";
		public const string z0sak = "z0ZzZzrff.z0sak";
		public const string z0sdk = "z0ZzZzrff.z0sdk";
		public const string z0udk = "z0ZzZzrff.z0udk";
		public const string z0uqk = "z0ZzZzrff.z0uqk";
		public const string z0usk = "z0ZzZzrff.z0usk";
		public const string z0vak = "z0ZzZzrff.z0vak";
		public const string z0wdk = "z0ZzZzrff.z0wdk";
		public const string z0wqk = "z0ZzZzrff.z0wqk";
		public const string z0xak = "z0ZzZzrff.z0xak";
		public const string z0xdk = "ejBaelp6cmZmLnoweGRr"; // read as base64: its name in base64
		public const string z0yak = "z0ZzZzrff.z0yak";
		public const string z0ydk = "z0ZzZzrff.z0ydk";
		public const string z0yqk = "z0ZzZzrff.z0yqk";
		public const string z0zak = "z0ZzZzrff.z0zak";
		public const string z0zdk = "z0ZzZzrff.z0zdk";
	}
}
