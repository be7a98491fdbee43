namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzklf
	{
		public const string z0adk = "z0ZzZzklf.z0adk";
		public const string z0ask = "z0ZzZzklf.z0ask";
		public const string z0bsk = "z0ZzZzklf.z0bsk";
		public const string z0cdk = "z0ZzZzklf.z0cdk";
		public const string z0ddk = "ejBaelp6a2xmLnowZGRrLnowWnpaemtsZi56MGRkaw=="; // read as base64: its name in base64
		public const string z0eak = "z0ZzZzklf.z0eak";
		public const string z0edk = "z0ZzZzklf.z0edk";
		public const string z0esk = "z0ZzZzklf.z0esk";
		public const string z0fdk = "z0ZzZzklf.z0fdk";
		public const string z0fsk = "z0ZzZzklf.z0fsk";
		public const string z0gdk = "z0ZzZzklf.z0gdk";
		public const string z0iak = "z0ZzZzklf.z0iak";
		public const string z0idk = "z0ZzZzklf.z0idk";
		public const string z0isk = "z0ZzZzklf.z0isk";
		public const string z0jak = "z0ZzZzklf.z0jak";
		public const string z0jsk = "z0ZzZzklf.z0jsk";
		public const string z0kak = "z0ZzZzklf.z0kak";
		public const string z0ldk = "z0ZzZzklf.z0ldk";
		public const string z0mak = "z0ZzZzklf.z0mak";
		public const string z0mdk = "z0ZzZzklf.z0mdk";
		public const string z0msk = "z0ZzZzklf.z0msk";
		public const string z0ndk = "z0ZzZzklf.z0ndk";
		public const string z0nsk = "z0ZzZzklf.z0nsk";
		public const string z0osk = "z0ZzZzklf.z0osk";
		public const string z0pdk = "z0ZzZzklf.z0pdk";
		public const string z0qsk = "z0ZzZzklf.z0qsk";
		public const string z0rak = "z0ZzZzklf.z0rak";
		public const string z0sak = "z0ZzZzklf.z0sak";
		public const string z0sdk = "z0ZzZzklf.z0sdk";
		public const string z0ssk = "z0ZzZzklf.z0ssk";
		public const string z0tak = "z0ZzZzklf.z0tak";
		public const string z0tsk = "z0ZzZzklf.z0tsk";
		public const string z0uak = "z0ZzZzklf.z0uak";
		public const string z0usk = "z0ZzZzklf.z0usk";
		public const string z0vdk = "z0ZzZzklf.z0vdk";
		public const string z0xdk = "z0ZzZzklf.z0xdk";
		public const string z0zsk = "z0zzzzklf.z0zsk";
	}
}
