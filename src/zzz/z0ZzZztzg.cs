namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztzg
	{
		public const string z0bak = "z0ZzZztzg.z0bak";
		public const string z0cak = "z0ZzZztzg.z0cak";
		public const string z0dsk = "z0ZzZztzg.z0dsk";
		public const string z0edk = "z0ZzZztzg.z0edk";
		public const string z0esk = "z0ZzZztzg.z0esk";
		public const string z0fdk = "z0ZzZztzg.z0fdk";
		public const string z0gsk = "z0ZzZztzg.z0gsk";
		public const string z0jqk = "z0ZzZztzg.z0jqk";
		public const string z0jsk_caldavel20250110151206 = "z0ZzZztzg.z0jsk_caldavel20250110151206";
		public const string z0kak = "z0ZzZztzg.z0kak";
		public const string z0kdk = "z0ZzZztzg.z0kdk";
		public const string z0kqk = "z0ZzZztzg.z0kqk";
		public const string z0ksk = "z0ZzZztzg.z0ksk";
		public const string z0lqk = "z0ZzZztzg.z0lqk";
		public const string z0lsk = "z0ZzZztzg.z0lsk";
		public const string z0mak = "z0ZzZztzg.z0mak";
		public const string z0mdk = "z0ZzZztzg.z0mdk";
		public const string z0msk = "z0ZzZztzg.z0msk";
		public const string z0ndk = "z0ZzZztzg.z0ndk";
		public const string z0odk = "z0ZzZztzg.z0odk";
		public const string z0pak = "z0ZzZztzg.z0pak";
		public const string z0pdk = "z0ZzZztzg.z0pdk";
		public const string z0psk = "z0ZzZztzg.z0psk";
		public const string z0qak = "z0ZzZztzg.z0qak";
		public const string z0qdk = "z0ZzZztzg.z0qdk";
		public const string z0rdk = "z0ZzZztzg.z0rdk";
		public const string z0sdk = "z0ZzZztzg.z0sdk";
		public const string z0tak = "z0ZzZztzg.z0tak";
		public const string z0tdk = "z0ZzZztzg.z0tdk";
		public const string z0tsk = "z0ZzZztzg.z0tsk";
		public const string z0uak = "z0ZzZztzg.z0uak";
		public const string z0usk = "z0ZzZztzg.z0usk";
		public const string z0vak = "z0ZzZztzg.z0vak";
		public const string z0vdk = "z0ZzZztzg.z0vdk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0vsk = "#7A305A;#7A5A7A;#747A67;#2E7A30;#76736B";
		public const string z0wdk = "z0ZzZztzg.z0wdk";
		public const string z0wsk = "z0ZzZztzg.z0wsk";
		public const string z0xdk = "z0ZzZztzg.z0xdk";
		public const string z0zdk = "z0ZzZztzg.z0zdk";
	}
}
