namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpkf
	{
		public const string z0bdk = "z0ZzZzpkf.z0bdk";
		public const string z0bsk = "z0ZzZzpkf.z0bsk";
		public const string z0cdk = "z0ZzZzpkf.z0cdk";
		public const string z0csk = "z0ZzZzpkf.z0csk";
		public const string z0eak = "z0ZzZzpkf.z0eak";
		public const string z0gak = "z0ZzZzpkf.z0gak";
		public const string z0idk = "z0ZzZzpkf.z0idk";
		public const string z0jak = "z0ZzZzpkf.z0jak";
		public const string z0kak = "z0ZzZzpkf.z0kak";
		public const string z0ksk = "z0ZzZzpkf.z0ksk";
		public const string z0lak = "z0ZzZzpkf.z0lak";
		public const string z0ldk = "z0ZzZzpkf.z0ldk";
		public const string z0mak = "z0ZzZzpkf.z0mak";
		public const string z0msk = "z0ZzZzpkf.z0msk";
		public const string z0ndk = "z0ZzZzpkf.z0ndk";
		public const string z0nsk = "z0ZzZzpkf.z0nsk";
		public const string z0oak = "z0ZzZzpkf.z0oak";
		public const string z0osk = "z0ZzZzpkf.z0osk";
		public const string z0pak = "z0ZzZzpkf.z0pak";
		public const string z0psk = "z0ZzZzpkf.z0psk";
		public const string z0qdk = "z0ZzZzpkf.z0qdk";
		public const string z0rdk = "z0ZzZzpkf.z0rdk";
		public const string z0sak = "z0ZzZzpkf.z0sak";
		public const string z0sdk = "z0ZzZzpkf.z0sdk";
		public const string z0ssk = "z0ZzZzpkf.z0ssk";
		public const string z0uak = "z0ZzZzpkf.z0uak";
		public const string z0vsk = "z0ZzZzpkf.z0vsk";
		public const string z0wak = "ejBaelp6cGtmLnowd2FrLnowWnpaenBrZi56MHdhay56MFp6Wnpwa2YuejB3YWsuejBaelp6cGtmLnowd2FrLnowWnpaenBrZi56MHdhaw=="; // read as base64: its name in base64
		public const string z0wsk = "z0ZzZzpkf.z0wsk";
		public const string z0xak = "z0ZzZzpkf.z0xak";
		public const string z0xsk = "z0ZzZzpkf.z0xsk";
		public const string z0zsk = "z0ZzZzpkf.z0zsk";
	}
}
