namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzngf
	{
		public const string z0adk_jiejie20250110151206 = "z0ZzZzngf.z0adk_jiejie20250110151206";
		public const string z0ask = "z0ZzZzngf.z0ask";
		public const string z0ddk = "z0ZzZzngf.z0ddk";
		public const string z0esk = "z0ZzZzngf.z0esk";
		public const string z0fdk = "z0ZzZzngf.z0fdk";
		public const string z0fsk = "z0ZzZzngf.z0fsk";
		public const string z0gdk = "z0ZzZzngf.z0gdk";
		public const string z0gsk = "z0ZzZzngf.z0gsk";
		public const string z0idk = "z0ZzZzngf.z0idk";
		public const string z0ldk = "z0ZzZzngf.z0ldk";
		public const string z0lsk = "z0ZzZzngf.z0lsk";
		public const string z0mdk = "z0ZzZzngf.z0mdk";
		public const string z0ndk = "z0ZzZzngf.z0ndk";
		public const string z0nsk = "z0ZzZzngf.z0nsk";
		public const string z0odk = "z0ZzZzngf.z0odk";
		public const string z0psk = "z0zzzzngf.z0psk";
		public const string z0rsk = "z0ZzZzngf.z0rsk";
		public const string z0sdk = "z0ZzZzngf.z0sdk";
		public const string z0xsk = "z0ZzZzngf.z0xsk";
		public const string z0ydk = "z0ZzZzngf.z0ydk";
		public const string z0zsk = "z0ZzZzngf.z0zsk";
	}
}
