namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzskf
	{
		public const string z0adk = "z0ZzZzskf.z0adk";
		public const string z0bak = "z0ZzZzskf.z0bak";
		public const string z0bsk = "z0ZzZzskf.z0bsk";
		public const string z0ddk = "z0ZzZzskf.z0ddk";
		public const string z0fdk = "z0ZzZzskf.z0fdk";
		public const string z0fsk = "z0ZzZzskf.z0fsk";
		public const string z0gqk = "z0ZzZzskf.z0gqk";
		public const string z0gsk = "z0ZzZzskf.z0gsk";
		public const string z0hqk = "z0ZzZzskf.z0hqk";
		public const string z0hsk = "z0ZzZzskf.z0hsk";
		public const string z0ksk = "z0ZzZzskf.z0ksk";
		public const string z0ldk = "z0ZzZzskf.z0ldk";
		public const string z0lqk = "z0ZzZzskf.z0lqk";
		public const string z0lsk = "z0ZzZzskf.z0lsk";
		public const string z0mak = "z0ZzZzskf.z0mak";
		public const string z0mdk = "z0ZzZzskf.z0mdk";
		public const string z0ndk = "z0ZzZzskf.z0ndk";
		public const string z0nsk = "z0ZzZzskf.z0nsk";
		public const string z0oak = "z0ZzZzskf.z0oak";
		public const string z0osk = "z0ZzZzskf.z0osk";
		public const string z0pak = "z0ZzZzskf.z0pak";
		public const string z0qsk = "z0ZzZzskf.z0qsk";
		public const string z0rqk = "z0ZzZzskf.z0rqk";
		public const string z0rsk = "z0ZzZzskf.z0rsk";
		public const string z0sdk = "z0ZzZzskf.z0sdk";
		public const string z0sqk = "z0ZzZzskf.z0sqk";
		public const string z0tak = "z0ZzZzskf.z0tak";
		public const string z0tdk = "z0ZzZzskf.z0tdk";
		public const string z0tqk = "z0ZzZzskf.z0tqk";
		public const string z0tsk = "z0ZzZzskf.z0tsk";
		public const string z0udk = "z0ZzZzskf.z0udk";
		public const string z0usk = "ejBaelp6c2tmLnowdXNrLnowWnpaenNrZi56MHVzaw=="; // read as base64: its name in base64
		public const string z0vak = "z0ZzZzskf.z0vak";
		public const string z0vdk = "z0ZzZzskf.z0vdk";
		public const string z0wdk = "z0ZzZzskf.z0wdk";
		public const string z0xak = "z0ZzZzskf.z0xak";
		public const string z0xdk = "z0ZzZzskf.z0xdk";
		public const string z0yak = "z0ZzZzskf.z0yak";
		public const string z0zak = "z0ZzZzskf.z0zak";
		public const string z0zsk = "z0ZzZzskf.z0zsk";
	}
}
