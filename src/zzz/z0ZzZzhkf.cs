namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhkf
	{
		public const string z0aak = "z0ZzZzhkf.z0aak";
		public const string z0adk = "z0ZzZzhkf.z0adk";
		public const string z0ask = "z0ZzZzhkf.z0ask";
		public const string z0bdk = "z0ZzZzhkf.z0bdk";
		public const string z0bsk = "z0ZzZzhkf.z0bsk";
		public const string z0edk = "z0ZzZzhkf.z0edk";
		public const string z0esk = "z0ZzZzhkf.z0esk";
		public const string z0gsk = "z0ZzZzhkf.z0gsk";
		public const string z0hdk = "z0ZzZzhkf.z0hdk";
		public const string z0hqk = "z0ZzZzhkf.z0hqk";
		public const string z0idk = "z0ZzZzhkf.z0idk";
		public const string z0jdk_jiejie20250110151206 = "z0ZzZzhkf.z0jdk_jiejie20250110151206";
		public const string z0jqk = "z0ZzZzhkf.z0jqk";
		public const string z0jsk = "z0ZzZzhkf.z0jsk";
		public const string z0ksk = "z0ZzZzhkf.z0ksk";
		public const string z0ldk = "z0ZzZzhkf.z0ldk";
		public const string z0mak = "z0ZzZzhkf.z0mak";
		public const string z0nak = "z0ZzZzhkf.z0nak";
		public const string z0ndk = "z0ZzZzhkf.z0ndk";
		public const string z0nsk = "z0ZzZzhkf.z0nsk";
		public const string z0qdk = "z0ZzZzhkf.z0qdk";
		public const string z0qsk = "z0ZzZzhkf.z0qsk";
		public const string z0rak = "z0ZzZzhkf.z0rak";
		public const string z0rdk = "z0ZzZzhkf.z0rdk";
		public const string z0rsk = "z0ZzZzhkf.z0rsk";
		public const string z0sak = "z0ZzZzhkf.z0sak";
		public const string z0sdk = "z0zzzzhkf.z0sdk";
		public const string z0tak = "z0ZzZzhkf.z0tak";
		public const string z0tsk = "z0zzzzhkf.z0tsk";
		public const string z0usk = "z0ZzZzhkf.z0usk";
		public const string z0wdk = "z0ZzZzhkf.z0wdk";
		public const string z0xdk = "z0ZzZzhkf.z0xdk";
		public const string z0xsk = "z0ZzZzhkf.z0xsk";
	}
}
