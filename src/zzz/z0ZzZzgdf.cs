namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzgdf
	{
		public const string z0ask = "z0ZzZzgdf.z0ask";
		public const string z0cdk = "z0ZzZzgdf.z0cdk";
		public const string z0ddk = "z0ZzZzgdf.z0ddk";
		public const string z0dsk = "z0ZzZzgdf.z0dsk";
		public const string z0edk = "z0ZzZzgdf.z0edk";
		public const string z0fsk = "z0ZzZzgdf.z0fsk";
		public const string z0idk = "z0ZzZzgdf.z0idk";
		public const string z0isk = "z0ZzZzgdf.z0isk";
		public const string z0jdk = "z0ZzZzgdf.z0jdk";
		public const string z0ldk = "z0ZzZzgdf.z0ldk";
		public const string z0mdk = "z0ZzZzgdf.z0mdk";
		public const string z0msk_caldavel20250110151206 = "z0ZzZzgdf.z0msk_caldavel20250110151206";
		public const string z0ndk = "z0ZzZzgdf.z0ndk";
		public const string z0nsk = "z0ZzZzgdf.z0nsk";
		public const string z0psk = "z0ZzZzgdf.z0psk";
		public const string z0qdk = "z0ZzZzgdf.z0qdk";
		public const string z0qsk = "z0ZzZzgdf.z0qsk";
		public const string z0rsk = "z0ZzZzgdf.z0rsk";
		public const string z0ssk = "z0ZzZzgdf.z0ssk";
		public const string z0tsk_caldavel20250110151206 = "z0ZzZzgdf.z0tsk_caldavel20250110151206";
		public const string z0usk = "z0ZzZzgdf.z0usk";
		public const string z0vdk = "z0ZzZzgdf.z0vdk";
		public const string z0xdk = "z0ZzZzgdf.z0xdk";
		public const string z0ysk = "z0ZzZzgdf.z0ysk";
	}
}
