namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzcxg
	{
		/// <summary>An attribute name the HTML reader compares lower-cased, so its opaque key is lower case.</summary>
		public const string z0ask = "z0zzzzcxg.z0ask";
		public const string z0cdk = "z0ZzZzcxg.z0cdk";
		public const string z0csk = "z0ZzZzcxg.z0csk";
		public const string z0esk = "z0ZzZzcxg.z0esk";
		public const string z0fdk = "z0ZzZzcxg.z0fdk";
		public const string z0fsk = "z0ZzZzcxg.z0fsk";
		public const string z0gdk = "z0ZzZzcxg.z0gdk";
		public const string z0hdk = "z0ZzZzcxg.z0hdk";
		public const string z0hsk = "z0ZzZzcxg.z0hsk";
		public const string z0mdk = "z0ZzZzcxg.z0mdk";
		public const string z0nsk = "z0ZzZzcxg.z0nsk";
		public const string z0pdk = "z0ZzZzcxg.z0pdk";
		public const string z0psk = "z0ZzZzcxg.z0psk";
		public const string z0qdk = "z0ZzZzcxg.z0qdk";
		public const string z0qsk = "z0ZzZzcxg.z0qsk";
		public const string z0rdk = "z0ZzZzcxg.z0rdk";
		public const string z0sdk = "z0ZzZzcxg.z0sdk";
		public const string z0tdk = "z0ZzZzcxg.z0tdk";
		public const string z0udk = "z0ZzZzcxg.z0udk";
		public const string z0usk = "z0ZzZzcxg.z0usk";
		public const string z0vsk = "z0ZzZzcxg.z0vsk";
		public const string z0wsk = "z0ZzZzcxg.z0wsk";
		public const string z0xdk = "z0ZzZzcxg.z0xdk";
		public const string z0xsk = "z0ZzZzcxg.z0xsk";
		public const string z0ydk = "z0ZzZzcxg.z0ydk";
		public const string z0zdk = "z0ZzZzcxg.z0zdk";
		public const string z0zsk = "z0ZzZzcxg.z0zsk";
	}
}
