namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxgf
	{
		public const string z0ask = "z0ZzZzxgf.z0ask";
		public const string z0bdk = "z0ZzZzxgf.z0bdk";
		public const string z0bsk = "z0ZzZzxgf.z0bsk";
		public const string z0cdk_jiejie20250110151206 = "z0ZzZzxgf.z0cdk_jiejie20250110151206";
		public const string z0csk = "z0ZzZzxgf.z0csk";
		public const string z0ddk = "z0ZzZzxgf.z0ddk";
		public const string z0edk = "z0ZzZzxgf.z0edk";
		public const string z0fdk = "z0ZzZzxgf.z0fdk";
		public const string z0fsk = "z0ZzZzxgf.z0fsk";
		public const string z0gdk = "z0ZzZzxgf.z0gdk";
		public const string z0hsk = "z0ZzZzxgf.z0hsk";
		public const string z0jdk = "z0ZzZzxgf.z0jdk";
		public const string z0ksk = "z0ZzZzxgf.z0ksk";
		public const string z0lsk = "z0ZzZzxgf.z0lsk";
		public const string z0ndk = "z0ZzZzxgf.z0ndk";
		public const string z0psk = "z0ZzZzxgf.z0psk";
		public const string z0qdk = "z0ZzZzxgf.z0qdk";
		public const string z0ssk = "z0ZzZzxgf.z0ssk";
		public const string z0udk = "z0ZzZzxgf.z0udk";
		public const string z0usk = "z0ZzZzxgf.z0usk";
		public const string z0vdk = "z0ZzZzxgf.z0vdk";
		public const string z0xdk = "z0ZzZzxgf.z0xdk";
		public const string z0ysk_caldavel20250110151206 = "z0ZzZzxgf.z0ysk_caldavel20250110151206";
		public const string z0zdk = "z0ZzZzxgf.z0zdk";
	}
}
