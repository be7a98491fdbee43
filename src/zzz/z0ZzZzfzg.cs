namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfzg
	{
		public const string z0adk = "z0zzzzfzg.z0adk";
		public const string z0bdk = "z0zzzzfzg.z0bdk";
		public const string z0ddk = "z0ZzZzfzg.z0ddk";
		public const string z0dsk = "z0ZzZzfzg.z0dsk";
		public const string z0esk = "z0ZzZzfzg.z0esk";
		public const string z0fak = "z0ZzZzfzg.z0fak";
		public const string z0fsk = "z0ZzZzfzg.z0fsk";
		public const string z0gak = "z0ZzZzfzg.z0gak";
		public const string z0gdk = "z0ZzZzfzg.z0gdk";
		public const string z0hak = "z0ZzZzfzg.z0hak";
		public const string z0hdk = "z0ZzZzfzg.z0hdk";
		public const string z0idk = "z0ZzZzfzg.z0idk";
		public const string z0jak = "z0ZzZzfzg.z0jak";
		public const string z0jdk = "z0ZzZzfzg.z0jdk";
		public const string z0kak = "z0ZzZzfzg.z0kak";
		public const string z0kdk = "z0ZzZzfzg.z0kdk";
		public const string z0lak = "z0ZzZzfzg.z0lak";
		public const string z0mdk = "z0ZzZzfzg.z0mdk";
		public const string z0nsk = "z0ZzZzfzg.z0nsk";
		public const string z0odk = "z0ZzZzfzg.z0odk";
		public const string z0osk = "z0ZzZzfzg.z0osk";
		public const string z0psk = "z0ZzZzfzg.z0psk";
		public const string z0qdk = "z0ZzZzfzg.z0qdk";
		public const string z0rdk_caldavel20250110151206 = "z0ZzZzfzg.z0rdk_caldavel20250110151206";
		public const string z0rsk = "z0zzzzfzg.z0rsk";
		public const string z0usk = "z0ZzZzfzg.z0usk";
		public const string z0vdk = "z0ZzZzfzg.z0vdk";
		public const string z0vsk = "z0ZzZzfzg.z0vsk";
		public const string z0wsk_caldavel20250110151206 = "z0ZzZzfzg.z0wsk_caldavel20250110151206";
		public const string z0wsk_jiejie20250110151206 = "z0ZzZzfzg.z0wsk_jiejie20250110151206";
		public const string z0xsk = "z0ZzZzfzg.z0xsk";
		public const string z0ysk = "z0ZzZzfzg.z0ysk";
		public const string z0zsk = "z0ZzZzfzg.z0zsk";
	}
}
