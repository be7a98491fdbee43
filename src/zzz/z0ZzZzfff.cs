namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfff
	{
		public const string z0bdk = "z0ZzZzfff.z0bdk";
		public const string z0bsk = "z0ZzZzfff.z0bsk";
		public const string z0dak = "z0ZzZzfff.z0dak";
		public const string z0ddk = "z0ZzZzfff.z0ddk";
		public const string z0dsk = "z0ZzZzfff.z0dsk";
		public const string z0eak = "z0ZzZzfff.z0eak";
		public const string z0edk = "z0ZzZzfff.z0edk";
		public const string z0gdk = "z0ZzZzfff.z0gdk";
		public const string z0gsk = "z0ZzZzfff.z0gsk";
		public const string z0hak = "z0ZzZzfff.z0hak";
		public const string z0hdk = "z0ZzZzfff.z0hdk";
		public const string z0hsk = "z0ZzZzfff.z0hsk";
		public const string z0idk = "z0ZzZzfff.z0idk";
		public const string z0jak = "z0ZzZzfff.z0jak";
		public const string z0jsk = "z0ZzZzfff.z0jsk";
		public const string z0kak = "z0ZzZzfff.z0kak";
		public const string z0kdk = "z0ZzZzfff.z0kdk";
		public const string z0ksk = "z0ZzZzfff.z0ksk";
		public const string z0mak = "z0ZzZzfff.z0mak";
		public const string z0mdk = "z0ZzZzfff.z0mdk";
		public const string z0nak_caldavel20250110151206 = "z0ZzZzfff.z0nak_caldavel20250110151206";
		public const string z0nak_jiejie20250110151206 = "z0ZzZzfff.z0nak_jiejie20250110151206";
		public const string z0ndk = "z0ZzZzfff.z0ndk";
		public const string z0oak = "z0ZzZzfff.z0oak";
		public const string z0odk = "z0ZzZzfff.z0odk";
		public const string z0osk = "z0ZzZzfff.z0osk";
		public const string z0pak = "z0ZzZzfff.z0pak";
		public const string z0psk = "z0ZzZzfff.z0psk";
		public const string z0rdk = "z0ZzZzfff.z0rdk";
		public const string z0sak = "z0ZzZzfff.z0sak";
		public const string z0sdk = "z0ZzZzfff.z0sdk";
		public const string z0ssk = "z0ZzZzfff.z0ssk";
		public const string z0uak = "z0ZzZzfff.z0uak";
		public const string z0usk = "z0ZzZzfff.z0usk";
		public const string z0vdk = "z0ZzZzfff.z0vdk";
		public const string z0wsk = "z0ZzZzfff.z0wsk";
		public const string z0xdk = "z0ZzZzfff.z0xdk";
		public const string z0yak = "z0ZzZzfff.z0yak";
		public const string z0ydk = "z0ZzZzfff.z0ydk";
		public const string z0zsk = "z0ZzZzfff.z0zsk";
	}
}
