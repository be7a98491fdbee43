namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzizg
	{
		public const string z0adk = "z0ZzZzizg.z0adk";
		public const string z0ask = "z0ZzZzizg.z0ask";
		public const string z0cdk = "z0ZzZzizg.z0cdk";
		public const string z0ddk = "z0ZzZzizg.z0ddk";
		public const string z0dsk = "z0ZzZzizg.z0dsk";
		public const string z0edk = "z0zzzzizg.z0edk";
		public const string z0esk = "z0ZzZzizg.z0esk";
		public const string z0fdk_jiejie20250110151206 = "z0ZzZzizg.z0fdk_jiejie20250110151206";
		public const string z0gdk = "z0ZzZzizg.z0gdk";
		public const string z0gsk = "z0ZzZzizg.z0gsk";
		public const string z0hak = "z0ZzZzizg.z0hak";
		public const string z0idk = "z0ZzZzizg.z0idk";
		public const string z0jdk = "z0ZzZzizg.z0jdk";
		public const string z0jsk = "z0ZzZzizg.z0jsk";
		public const string z0ksk = "z0ZzZzizg.z0ksk";
		public const string z0lak = "z0ZzZzizg.z0lak";
		public const string z0ldk = "z0ZzZzizg.z0ldk";
		public const string z0msk = "z0ZzZzizg.z0msk";
		public const string z0nsk = "z0ZzZzizg.z0nsk";
		public const string z0pdk = "z0ZzZzizg.z0pdk";
		public const string z0psk = "z0ZzZzizg.z0psk";
		public const string z0rdk = "z0ZzZzizg.z0rdk";
		public const string z0rsk = "z0ZzZzizg.z0rsk";
		public const string z0sak = "z0ZzZzizg.z0sak";
		public const string z0ssk = "z0ZzZzizg.z0ssk";
		public const string z0tdk = "z0ZzZzizg.z0tdk";
		public const string z0tsk_jiejie20250110151206 = "z0ZzZzizg.z0tsk_jiejie20250110151206";
		public const string z0vdk = "z0ZzZzizg.z0vdk";
		public const string z0vsk = "z0ZzZzizg.z0vsk";
		public const string z0wdk = "z0ZzZzizg.z0wdk";
		public const string z0xdk = "z0ZzZzizg.z0xdk";
		public const string z0ydk = "z0ZzZzizg.z0ydk";
		public const string z0ysk = "z0ZzZzizg.z0ysk";
	}
}
