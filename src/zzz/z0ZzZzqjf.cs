namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqjf
	{
		public const string z0hdk = "z0ZzZzqjf.z0hdk";
		public const string z0hsk = "z0ZzZzqjf.z0hsk";
		public const string z0idk = "z0ZzZzqjf.z0idk";
		public const string z0jsk = "z0ZzZzqjf.z0jsk";
		public const string z0kak = "z0ZzZzqjf.z0kak";
		public const string z0ksk = "z0ZzZzqjf.z0ksk";
		public const string z0lsk = "z0zzzzqjf.z0lsk";
		public const string z0mdk = "z0ZzZzqjf.z0mdk";
		public const string z0msk = "z0ZzZzqjf.z0msk";
		public const string z0ndk = "z0ZzZzqjf.z0ndk";
		public const string z0nsk_jiejie20250110151206 = "z0ZzZzqjf.z0nsk_jiejie20250110151206";
		public const string z0osk = "z0ZzZzqjf.z0osk";
		public const string z0pdk = "z0ZzZzqjf.z0pdk";
		public const string z0qdk = "z0ZzZzqjf.z0qdk";
		public const string z0qsk = "z0ZzZzqjf.z0qsk";
		public const string z0ssk = "z0ZzZzqjf.z0ssk";
		public const string z0tdk = "z0ZzZzqjf.z0tdk";
		public const string z0udk_caldavel20250110151206 = "z0zzzzqjf.z0udk_caldavel20250110151206";
		public const string z0udk_jiejie20250110151206 = "z0ZzZzqjf.z0udk_jiejie20250110151206";
		public const string z0usk_jiejie20250110151206 = "z0ZzZzqjf.z0usk_jiejie20250110151206";
		public const string z0ydk = "z0ZzZzqjf.z0ydk";
		public const string z0ysk = "z0ZzZzqjf.z0ysk";
	}
}
