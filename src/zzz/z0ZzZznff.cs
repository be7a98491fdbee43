namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznff
	{
		public const string z0adk = "z0ZzZznff.z0adk";
		public const string z0ask = "z0ZzZznff.z0ask";
		public const string z0cdk = "z0ZzZznff.z0cdk";
		public const string z0csk = "z0ZzZznff.z0csk";
		public const string z0ddk = "z0ZzZznff.z0ddk";
		public const string z0eak = "z0ZzZznff.z0eak";
		public const string z0edk = "z0ZzZznff.z0edk";
		public const string z0esk = "z0ZzZznff.z0esk";
		public const string z0jak = "z0ZzZznff.z0jak";
		public const string z0jsk = "z0ZzZznff.z0jsk";
		public const string z0kdk = "z0ZzZznff.z0kdk";
		public const string z0ksk = "z0ZzZznff.z0ksk";
		public const string z0ldk = "z0ZzZznff.z0ldk";
		public const string z0msk = "z0ZzZznff.z0msk";
		public const string z0nsk = "z0ZzZznff.z0nsk";
		public const string z0odk = "z0ZzZznff.z0odk";
		public const string z0psk = "z0ZzZznff.z0psk";
		public const string z0qsk = "z0ZzZznff.z0qsk";
		public const string z0rdk = "ejBaelp6bmZmLnowcmRr"; // read as base64: its name in base64
		public const string z0ssk = "z0ZzZznff.z0ssk";
		public const string z0usk = "z0ZzZznff.z0usk";
		public const string z0wak_jiejie20250110151206 = "z0ZzZznff.z0wak_jiejie20250110151206";
		public const string z0wdk = "z0ZzZznff.z0wdk";
		public const string z0wsk = "z0ZzZznff.z0wsk";
		public const string z0xsk = "z0ZzZznff.z0xsk";
		public const string z0ydk = "z0ZzZznff.z0ydk";
		public const string z0zdk = "z0ZzZznff.z0zdk";
	}
}
