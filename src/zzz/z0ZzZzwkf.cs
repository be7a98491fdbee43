namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwkf
	{
		public const string z0bdk = "z0ZzZzwkf.z0bdk";
		public const string z0cak = "z0ZzZzwkf.z0cak";
		public const string z0csk = "z0ZzZzwkf.z0csk";
		public const string z0dak = "z0ZzZzwkf.z0dak";
		public const string z0dsk = "z0ZzZzwkf.z0dsk";
		public const string z0eak = "z0ZzZzwkf.z0eak";
		public const string z0edk = "z0ZzZzwkf.z0edk";
		public const string z0fdk = "z0ZzZzwkf.z0fdk";
		public const string z0fsk = "z0ZzZzwkf.z0fsk";
		public const string z0gak = "z0zzzzwkf.z0gak";
		public const string z0hak = "z0ZzZzwkf.z0hak";
		public const string z0hsk = "z0ZzZzwkf.z0hsk";
		public const string z0idk = "z0ZzZzwkf.z0idk";
		public const string z0isk = "z0ZzZzwkf.z0isk";
		public const string z0jdk = "z0ZzZzwkf.z0jdk";
		public const string z0jsk = "z0ZzZzwkf.z0jsk";
		public const string z0kdk = "z0ZzZzwkf.z0kdk";
		public const string z0kqk = "z0ZzZzwkf.z0kqk";
		public const string z0lak = "z0ZzZzwkf.z0lak";
		public const string z0lqk = "z0ZzZzwkf.z0lqk";
		public const string z0mdk = "z0ZzZzwkf.z0mdk";
		public const string z0msk = "z0ZzZzwkf.z0msk";
		public const string z0nak = "z0ZzZzwkf.z0nak";
		public const string z0ndk = "z0ZzZzwkf.z0ndk";
		public const string z0oak = "z0ZzZzwkf.z0oak";
		public const string z0odk = "z0ZzZzwkf.z0odk";
		public const string z0pak = "z0ZzZzwkf.z0pak";
		public const string z0qsk = "z0ZzZzwkf.z0qsk";
		public const string z0rdk = "z0ZzZzwkf.z0rdk";
		public const string z0rsk = "z0ZzZzwkf.z0rsk";
		public const string z0sak = "z0ZzZzwkf.z0sak";
		public const string z0sdk = "z0ZzZzwkf.z0sdk";
		public const string z0tak = "z0ZzZzwkf.z0tak";
		public const string z0tsk_caldavel20250110151206 = "z0zzzzwkf.z0tsk_caldavel20250110151206";
		public const string z0tsk_jiejie20250110151206 = "z0zzzzwkf.z0tsk_jiejie20250110151206";
		public const string z0uak = "z0ZzZzwkf.z0uak";
		public const string z0udk = "z0ZzZzwkf.z0udk";
		public const string z0usk = "z0ZzZzwkf.z0usk";
		public const string z0vdk = "z0zzzzwkf.z0vdk";
		public const string z0wak = "z0ZzZzwkf.z0wak";
		public const string z0xsk = "z0ZzZzwkf.z0xsk";
		public const string z0zsk = "z0ZzZzwkf.z0zsk";
	}
}
