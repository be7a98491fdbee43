namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbzg
	{
		public const string z0aak = "z0ZzZzbzg.z0aak";
		public const string z0adk = "z0ZzZzbzg.z0adk";
		public const string z0bak = "z0ZzZzbzg.z0bak";
		public const string z0bsk = "z0ZzZzbzg.z0bsk";
		public const string z0cak = "z0ZzZzbzg.z0cak";
		public const string z0dak = "z0ZzZzbzg.z0dak";
		public const string z0eak = "z0ZzZzbzg.z0eak";
		public const string z0edk = "z0ZzZzbzg.z0edk";
		public const string z0esk = "z0ZzZzbzg.z0esk";
		public const string z0fak = "z0ZzZzbzg.z0fak";
		public const string z0fsk = "z0ZzZzbzg.z0fsk";
		public const string z0gak_caldavel20250110151206 = "z0ZzZzbzg.z0gak_caldavel20250110151206";
		public const string z0gdk = "z0ZzZzbzg.z0gdk";
		public const string z0hak = "z0ZzZzbzg.z0hak";
		public const string z0hsk = "z0ZzZzbzg.z0hsk";
		public const string z0isk = "z0ZzZzbzg.z0isk";
		public const string z0kdk = "z0ZzZzbzg.z0kdk";
		public const string z0ldk = "z0ZzZzbzg.z0ldk";
		public const string z0lsk = "z0ZzZzbzg.z0lsk";
		public const string z0mdk = "z0ZzZzbzg.z0mdk";
		public const string z0msk = "z0ZzZzbzg.z0msk";
		public const string z0nsk = "z0ZzZzbzg.z0nsk";
		public const string z0osk = "z0ZzZzbzg.z0osk";
		public const string z0pdk = "z0ZzZzbzg.z0pdk";
		public const string z0qdk = "z0ZzZzbzg.z0qdk";
		public const string z0qsk = "z0ZzZzbzg.z0qsk";
		public const string z0rsk = "z0ZzZzbzg.z0rsk";
		/// <summary>An attribute name the HTML reader compares lower-cased, so its opaque key is lower case.</summary>
		public const string z0sak = "z0zzzzbzg.z0sak";
		public const string z0sdk = "z0ZzZzbzg.z0sdk";
		public const string z0uak = "z0ZzZzbzg.z0uak";
		public const string z0udk = "z0ZzZzbzg.z0udk";
		public const string z0usk = "z0ZzZzbzg.z0usk";
		public const string z0xsk = "ejBaelp6YnpnLnoweHNrLnowWnpaemJ6Zy56MHhzaw=="; // read as base64: its name in base64
		public const string z0yak = "z0ZzZzbzg.z0yak";
		public const string z0ydk = "z0zzzzbzg.z0ydk";
		public const string z0zdk = "z0ZzZzbzg.z0zdk";
		public const string z0zsk = "z0ZzZzbzg.z0zsk";
	}
}
