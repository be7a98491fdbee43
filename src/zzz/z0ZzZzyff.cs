namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzyff
	{
		public const string z0ask = "z0ZzZzyff.z0ask";
		public const string z0bdk = "z0ZzZzyff.z0bdk";
		public const string z0bsk = "z0ZzZzyff.z0bsk";
		public const string z0ddk = "z0ZzZzyff.z0ddk";
		public const string z0dsk_jiejie20250110151206 = "z0ZzZzyff.z0dsk_jiejie20250110151206";
		public const string z0edk = "z0ZzZzyff.z0edk";
		public const string z0esk = "z0ZzZzyff.z0esk";
		public const string z0fdk = "z0ZzZzyff.z0fdk";
		public const string z0fsk = "z0ZzZzyff.z0fsk";
		public const string z0gsk = "z0ZzZzyff.z0gsk";
		public const string z0hdk = "z0ZzZzyff.z0hdk";
		public const string z0idk = "z0ZzZzyff.z0idk";
		public const string z0kdk = "z0ZzZzyff.z0kdk";
		public const string z0ldk = "z0ZzZzyff.z0ldk";
		public const string z0lsk = "z0ZzZzyff.z0lsk";
		public const string z0mdk = "z0ZzZzyff.z0mdk";
		public const string z0ndk = "z0ZzZzyff.z0ndk";
		public const string z0psk = "z0ZzZzyff.z0psk";
		public const string z0rdk = "z0ZzZzyff.z0rdk";
		public const string z0sak = "z0ZzZzyff.z0sak";
		public const string z0sdk = "z0ZzZzyff.z0sdk";
		public const string z0ssk = "z0ZzZzyff.z0ssk";
		public const string z0udk = "z0ZzZzyff.z0udk";
		public const string z0usk = "z0ZzZzyff.z0usk";
		public const string z0vdk = "z0ZzZzyff.z0vdk";
		public const string z0vsk = "z0ZzZzyff.z0vsk";
		public const string z0wsk = "z0ZzZzyff.z0wsk";
		public const string z0xdk = "z0ZzZzyff.z0xdk";
		public const string z0xsk = "z0ZzZzyff.z0xsk";
		public const string z0ydk = "z0ZzZzyff.z0ydk";
		public const string z0zsk = "z0ZzZzyff.z0zsk";
	}
}
