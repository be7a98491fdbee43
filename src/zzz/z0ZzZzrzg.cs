namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrzg
	{
		public const string z0aak = "z0ZzZzrzg.z0aak";
		public const string z0ask = "z0ZzZzrzg.z0ask";
		public const string z0csk = "z0ZzZzrzg.z0csk";
		public const string z0dsk = "z0ZzZzrzg.z0dsk";
		public const string z0edk = "z0ZzZzrzg.z0edk";
		public const string z0esk = "z0ZzZzrzg.z0esk";
		public const string z0fdk = "z0ZzZzrzg.z0fdk";
		public const string z0gak = "z0ZzZzrzg.z0gak";
		public const string z0gsk = "z0ZzZzrzg.z0gsk";
		public const string z0hak = "z0ZzZzrzg.z0hak";
		public const string z0hdk_jiejie20250110151206 = "z0ZzZzrzg.z0hdk_jiejie20250110151206";
		public const string z0idk = "z0ZzZzrzg.z0idk";
		public const string z0jdk = "z0ZzZzrzg.z0jdk";
		public const string z0kdk = "z0ZzZzrzg.z0kdk";
		public const string z0ksk = "z0ZzZzrzg.z0ksk";
		public const string z0lak = "z0ZzZzrzg.z0lak";
		public const string z0ldk = "z0ZzZzrzg.z0ldk";
		public const string z0mdk = "z0ZzZzrzg.z0mdk";
		public const string z0pdk = "z0ZzZzrzg.z0pdk";
		public const string z0rdk = "z0ZzZzrzg.z0rdk";
		public const string z0sak = "z0ZzZzrzg.z0sak";
		public const string z0ssk = "z0ZzZzrzg.z0ssk";
		public const string z0tsk = "z0ZzZzrzg.z0tsk";
		public const string z0udk = "z0ZzZzrzg.z0udk";
		public const string z0xdk = "z0ZzZzrzg.z0xdk";
		public const string z0ydk = "z0ZzZzrzg.z0ydk";
		public const string z0ysk = "z0ZzZzrzg.z0ysk";
		public const string z0zdk = "z0ZzZzrzg.z0zdk";
		public const string z0zsk = "z0ZzZzrzg.z0zsk";
	}
}
