namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhgf
	{
		public const string z0adk = "z0ZzZzhgf.z0adk";
		public const string z0ask = "z0ZzZzhgf.z0ask";
		public const string z0cak = "z0ZzZzhgf.z0cak";
		public const string z0cdk = "z0ZzZzhgf.z0cdk";
		public const string z0dak = "z0ZzZzhgf.z0dak";
		public const string z0ddk = "z0ZzZzhgf.z0ddk";
		public const string z0eak = "z0ZzZzhgf.z0eak";
		public const string z0hqk = "z0ZzZzhgf.z0hqk";
		public const string z0hsk = "z0ZzZzhgf.z0hsk";
		public const string z0idk = "z0ZzZzhgf.z0idk";
		public const string z0jak = "z0ZzZzhgf.z0jak";
		public const string z0kdk = "z0ZzZzhgf.z0kdk";
		public const string z0kqk = "z0ZzZzhgf.z0kqk";
		public const string z0ksk = "z0ZzZzhgf.z0ksk";
		public const string z0ldk = "z0ZzZzhgf.z0ldk";
		public const string z0lsk = "z0ZzZzhgf.z0lsk";
		public const string z0mdk = "z0ZzZzhgf.z0mdk";
		public const string z0msk = "z0ZzZzhgf.z0msk";
		public const string z0nak = "z0ZzZzhgf.z0nak";
		public const string z0ndk = "z0ZzZzhgf.z0ndk";
		public const string z0oak = "z0ZzZzhgf.z0oak";
		public const string z0odk = "z0ZzZzhgf.z0odk";
		public const string z0pak = "z0ZzZzhgf.z0pak";
		public const string z0psk = "z0ZzZzhgf.z0psk";
		public const string z0rak = "z0ZzZzhgf.z0rak";
		public const string z0tak = "z0ZzZzhgf.z0tak";
		public const string z0uak = "z0ZzZzhgf.z0uak";
		public const string z0vsk = "z0ZzZzhgf.z0vsk";
		public const string z0xak = "z0ZzZzhgf.z0xak";
		public const string z0xdk = "z0ZzZzhgf.z0xdk";
		public const string z0zdk = "z0ZzZzhgf.z0zdk";
	}
}
