namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzflf
	{
		public const string z0csk = "z0ZzZzflf.z0csk";
		public const string z0ddk = "z0ZzZzflf.z0ddk";
		public const string z0fsk = "z0ZzZzflf.z0fsk";
		public const string z0gdk = "z0ZzZzflf.z0gdk";
		public const string z0gsk = "z0ZzZzflf.z0gsk";
		public const string z0hdk = "z0ZzZzflf.z0hdk";
		public const string z0idk = "z0ZzZzflf.z0idk";
		public const string z0isk = "z0ZzZzflf.z0isk";
		public const string z0jsk = "z0ZzZzflf.z0jsk";
		public const string z0kak = "z0ZzZzflf.z0kak";
		public const string z0kdk = "z0ZzZzflf.z0kdk";
		public const string z0lak = "z0ZzZzflf.z0lak";
		public const string z0mdk = "z0ZzZzflf.z0mdk";
		public const string z0nsk = "z0ZzZzflf.z0nsk";
		public const string z0oak = "z0ZzZzflf.z0oak";
		public const string z0psk_caldavel20250110151206 = "z0ZzZzflf.z0psk_caldavel20250110151206";
		public const string z0psk_jiejie20250110151206 = "z0ZzZzflf.z0psk_jiejie20250110151206";
		public const string z0qak = "z0ZzZzflf.z0qak";
		public const string z0qdk = "z0ZzZzflf.z0qdk";
		public const string z0qsk = "z0ZzZzflf.z0qsk";
		public const string z0rdk = "z0ZzZzflf.z0rdk";
		public const string z0sak = "z0ZzZzflf.z0sak";
		public const string z0sdk = "z0ZzZzflf.z0sdk";
		public const string z0tdk = "z0ZzZzflf.z0tdk";
		public const string z0udk = "z0ZzZzflf.z0udk";
		public const string z0usk = "z0ZzZzflf.z0usk";
		public const string z0wsk = "z0ZzZzflf.z0wsk";
		public const string z0ydk = "z0ZzZzflf.z0ydk";
		public const string z0zdk = "z0ZzZzflf.z0zdk";
	}
}
