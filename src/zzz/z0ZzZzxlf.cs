namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxlf
	{
		public const string z0adk = "z0ZzZzxlf.z0adk";
		public const string z0ask = "z0ZzZzxlf.z0ask";
		public const string z0bdk = "z0ZzZzxlf.z0bdk";
		public const string z0cdk_jiejie20250110151206 = "z0ZzZzxlf.z0cdk_jiejie20250110151206";
		public const string z0ddk = "z0ZzZzxlf.z0ddk";
		public const string z0dsk = "z0ZzZzxlf.z0dsk";
		public const string z0edk = "z0ZzZzxlf.z0edk";
		public const string z0esk = "z0ZzZzxlf.z0esk";
		public const string z0fsk = "z0ZzZzxlf.z0fsk";
		public const string z0gak = "z0ZzZzxlf.z0gak";
		public const string z0hdk = "z0ZzZzxlf.z0hdk";
		public const string z0isk = "z0ZzZzxlf.z0isk";
		public const string z0jak = "z0ZzZzxlf.z0jak";
		public const string z0jsk = "z0ZzZzxlf.z0jsk";
		public const string z0kak = "z0ZzZzxlf.z0kak";
		public const string z0ksk = "z0ZzZzxlf.z0ksk";
		public const string z0lsk_caldavel20250110151206 = "z0ZzZzxlf.z0lsk_caldavel20250110151206";
		public const string z0lsk_jiejie20250110151206 = "z0ZzZzxlf.z0lsk_jiejie20250110151206";
		public const string z0msk = "z0ZzZzxlf.z0msk";
		public const string z0ndk = "z0ZzZzxlf.z0ndk";
		public const string z0nsk = "z0ZzZzxlf.z0nsk";
		public const string z0psk = "z0ZzZzxlf.z0psk";
		public const string z0qsk = "z0ZzZzxlf.z0qsk";
		public const string z0rsk = "z0ZzZzxlf.z0rsk";
		public const string z0ssk = "z0ZzZzxlf.z0ssk";
		public const string z0vdk = "z0ZzZzxlf.z0vdk";
		public const string z0vsk = "z0ZzZzxlf.z0vsk";
		public const string z0wdk = "z0ZzZzxlf.z0wdk";
		public const string z0xsk = "z0ZzZzxlf.z0xsk";
		public const string z0ysk = "z0ZzZzxlf.z0ysk";
		public const string z0zsk = "z0ZzZzxlf.z0zsk";
	}
}
