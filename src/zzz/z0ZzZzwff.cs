namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwff
	{
		public const string z0bdk = "z0ZzZzwff.z0bdk";
		public const string z0cak = "z0ZzZzwff.z0cak";
		public const string z0fak = "z0ZzZzwff.z0fak";
		public const string z0gak = "z0ZzZzwff.z0gak";
		public const string z0hqk = "z0ZzZzwff.z0hqk";
		public const string z0jdk = "z0ZzZzwff.z0jdk";
		public const string z0jqk = "z0ZzZzwff.z0jqk";
		public const string z0kdk = "z0ZzZzwff.z0kdk";
		public const string z0kqk = "z0ZzZzwff.z0kqk";
		public const string z0ksk = "z0ZzZzwff.z0ksk";
		public const string z0ldk = "z0ZzZzwff.z0ldk";
		public const string z0lsk = "z0ZzZzwff.z0lsk";
		public const string z0nak = "z0ZzZzwff.z0nak";
		public const string z0nsk = "z0zzzzwff.z0nsk";
		public const string z0osk = "z0ZzZzwff.z0osk";
		public const string z0pdk = "z0ZzZzwff.z0pdk";
		public const string z0qak = "z0ZzZzwff.z0qak";
		public const string z0qdk = "z0ZzZzwff.z0qdk";
		public const string z0rdk = "z0ZzZzwff.z0rdk";
		public const string z0rsk = "z0ZzZzwff.z0rsk";
		public const string z0sak = "z0ZzZzwff.z0sak";
		public const string z0ssk = "z0ZzZzwff.z0ssk";
		public const string z0tsk = "z0ZzZzwff.z0tsk";
		public const string z0uak = "z0ZzZzwff.z0uak";
		public const string z0vsk = "z0ZzZzwff.z0vsk";
		public const string z0xdk = "z0ZzZzwff.z0xdk";
		public const string z0xsk_caldavel20250110151206 = "z0ZzZzwff.z0xsk_caldavel20250110151206";
		public const string z0xsk_jiejie20250110151206 = "z0ZzZzwff.z0xsk_jiejie20250110151206";
		public const string z0ydk = "z0ZzZzwff.z0ydk";
		public const string z0ysk = "z0ZzZzwff.z0ysk";
		public const string z0zdk = "z0ZzZzwff.z0zdk";
	}
}
