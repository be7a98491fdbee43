namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfhf
	{
		public const string z0bdk = "z0ZzZzfhf.z0bdk";
		public const string z0bsk = "z0ZzZzfhf.z0bsk";
		public const string z0dak = "z0ZzZzfhf.z0dak";
		public const string z0ddk_jiejie20250110151206 = "z0ZzZzfhf.z0ddk_jiejie20250110151206";
		public const string z0dsk = "z0ZzZzfhf.z0dsk";
		public const string z0fsk = "z0ZzZzfhf.z0fsk";
		public const string z0gak_caldavel20250110151206 = "z0ZzZzfhf.z0gak_caldavel20250110151206";
		public const string z0gsk = "z0ZzZzfhf.z0gsk";
		public const string z0hak = "z0ZzZzfhf.z0hak";
		public const string z0hdk = "z0ZzZzfhf.z0hdk";
		public const string z0idk = "z0ZzZzfhf.z0idk";
		public const string z0jak = "z0ZzZzfhf.z0jak";
		public const string z0msk = "z0ZzZzfhf.z0msk";
		public const string z0ndk = "z0ZzZzfhf.z0ndk";
		public const string z0nsk = "z0ZzZzfhf.z0nsk";
		public const string z0odk = "z0ZzZzfhf.z0odk";
		public const string z0osk = "z0ZzZzfhf.z0osk";
		public const string z0psk = "z0ZzZzfhf.z0psk";
		public const string z0rsk = "z0ZzZzfhf.z0rsk";
		public const string z0sak = "z0ZzZzfhf.z0sak";
		public const string z0sdk = "z0ZzZzfhf.z0sdk";
		public const string z0ssk = "z0ZzZzfhf.z0ssk";
		public const string z0tdk = "z0ZzZzfhf.z0tdk";
		public const string z0tsk = "z0ZzZzfhf.z0tsk";
		public const string z0udk = "z0ZzZzfhf.z0udk";
		public const string z0vsk = "z0ZzZzfhf.z0vsk";
		public const string z0xsk = "z0ZzZzfhf.z0xsk";
		public const string z0zdk = "z0ZzZzfhf.z0zdk";
	}
}
