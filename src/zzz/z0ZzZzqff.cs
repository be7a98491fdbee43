namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqff
	{
		public const string z0ask = "z0ZzZzqff.z0ask";
		public const string z0cdk = "z0ZzZzqff.z0cdk";
		public const string z0csk = "z0ZzZzqff.z0csk";
		public const string z0fsk = "z0ZzZzqff.z0fsk";
		public const string z0gdk = "z0ZzZzqff.z0gdk";
		public const string z0gsk = "z0ZzZzqff.z0gsk";
		public const string z0iak = "z0ZzZzqff.z0iak";
		public const string z0isk = "z0ZzZzqff.z0isk";
		public const string z0jsk = "z0ZzZzqff.z0jsk";
		public const string z0kdk = "z0zzzzqff.z0kdk";
		public const string z0lak = "z0ZzZzqff.z0lak";
		public const string z0ldk = "z0zzzzqff.z0ldk";
		public const string z0mak = "z0ZzZzqff.z0mak";
		public const string z0mdk = "z0ZzZzqff.z0mdk";
		public const string z0nsk = "z0ZzZzqff.z0nsk";
		public const string z0oak_jiejie20250110151206 = "z0ZzZzqff.z0oak_jiejie20250110151206";
		public const string z0odk = "z0ZzZzqff.z0odk";
		public const string z0osk = "z0ZzZzqff.z0osk";
		public const string z0pdk = "z0ZzZzqff.z0pdk";
		public const string z0qak = "z0ZzZzqff.z0qak";
		public const string z0qdk = "z0ZzZzqff.z0qdk";
		public const string z0rak = "z0ZzZzqff.z0rak";
		public const string z0rdk = "z0ZzZzqff.z0rdk";
		public const string z0rsk = "z0zzzzqff.z0rsk";
		public const string z0sak = "z0ZzZzqff.z0sak";
		public const string z0sdk = "z0ZzZzqff.z0sdk";
		public const string z0tak = "z0ZzZzqff.z0tak";
		public const string z0tdk = "ejBaelp6cWZmLnowdGRr"; // read as base64: its name in base64
		public const string z0udk = "z0ZzZzqff.z0udk";
		public const string z0usk = "z0ZzZzqff.z0usk";
		public const string z0vak = "z0ZzZzqff.z0vak";
		public const string z0wak = "z0ZzZzqff.z0wak";
		public const string z0xdk = "z0ZzZzqff.z0xdk";
		public const string z0yak = "z0ZzZzqff.z0yak";
		public const string z0zak = "z0ZzZzqff.z0zak";
		public const string z0zdk = "z0ZzZzqff.z0zdk";
	}
}
