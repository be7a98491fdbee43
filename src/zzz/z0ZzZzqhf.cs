namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqhf
	{
		public const string z0adk = "z0ZzZzqhf.z0adk";
		public const string z0ask = "z0ZzZzqhf.z0ask";
		public const string z0bsk = "z0ZzZzqhf.z0bsk";
		public const string z0csk = "z0ZzZzqhf.z0csk";
		public const string z0ddk = "z0ZzZzqhf.z0ddk";
		public const string z0esk = "z0ZzZzqhf.z0esk";
		public const string z0gdk = "z0ZzZzqhf.z0gdk";
		public const string z0gsk = "z0ZzZzqhf.z0gsk";
		public const string z0hdk = "z0ZzZzqhf.z0hdk";
		public const string z0idk = "z0ZzZzqhf.z0idk";
		public const string z0isk_caldavel20250110151206 = "z0ZzZzqhf.z0isk_caldavel20250110151206";
		public const string z0isk_jiejie20250110151206 = "z0ZzZzqhf.z0isk_jiejie20250110151206";
		public const string z0kdk = "z0ZzZzqhf.z0kdk";
		public const string z0ldk = "z0ZzZzqhf.z0ldk";
		public const string z0lsk = "z0ZzZzqhf.z0lsk";
		public const string z0odk = "z0ZzZzqhf.z0odk";
		public const string z0psk = "z0ZzZzqhf.z0psk";
		public const string z0qdk = "z0ZzZzqhf.z0qdk";
		public const string z0rdk = "z0ZzZzqhf.z0rdk";
		public const string z0rsk = "z0ZzZzqhf.z0rsk";
		public const string z0tdk = "z0ZzZzqhf.z0tdk";
		public const string z0usk = "z0ZzZzqhf.z0usk";
		public const string z0xdk = "z0ZzZzqhf.z0xdk";
		public const string z0xsk = "z0ZzZzqhf.z0xsk";
		public const string z0zsk = "z0ZzZzqhf.z0zsk";
	}
}
