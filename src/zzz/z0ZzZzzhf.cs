namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzhf
	{
		public const string z0adk = "z0ZzZzzhf.z0adk";
		public const string z0ask = "z0ZzZzzhf.z0ask";
		public const string z0bak = "z0ZzZzzhf.z0bak";
		public const string z0cak = "z0ZzZzzhf.z0cak";
		public const string z0dsk = "z0ZzZzzhf.z0dsk";
		public const string z0eak = "z0ZzZzzhf.z0eak";
		public const string z0edk = "z0ZzZzzhf.z0edk";
		public const string z0esk = "z0ZzZzzhf.z0esk";
		public const string z0fsk = "z0ZzZzzhf.z0fsk";
		public const string z0gak = "z0ZzZzzhf.z0gak";
		public const string z0gdk = "z0ZzZzzhf.z0gdk";
		public const string z0hqk = "z0ZzZzzhf.z0hqk";
		public const string z0hsk = "z0ZzZzzhf.z0hsk";
		public const string z0iak = "z0ZzZzzhf.z0iak";
		public const string z0jak = "z0ZzZzzhf.z0jak";
		public const string z0jdk = "z0ZzZzzhf.z0jdk";
		public const string z0kak = "z0ZzZzzhf.z0kak";
		public const string z0kqk = "z0ZzZzzhf.z0kqk";
		public const string z0ksk = "z0ZzZzzhf.z0ksk";
		public const string z0ldk = "z0ZzZzzhf.z0ldk";
		public const string z0lqk = "z0ZzZzzhf.z0lqk";
		public const string z0mdk = "z0ZzZzzhf.z0mdk";
		public const string z0osk = "z0ZzZzzhf.z0osk";
		public const string z0pak = "z0ZzZzzhf.z0pak";
		public const string z0pdk = "z0ZzZzzhf.z0pdk";
		public const string z0qak = "z0ZzZzzhf.z0qak";
		public const string z0qdk = "z0ZzZzzhf.z0qdk";
		public const string z0qsk = "z0ZzZzzhf.z0qsk";
		public const string z0rak = "z0ZzZzzhf.z0rak";
		public const string z0rdk = "z0ZzZzzhf.z0rdk";
		public const string z0tak = "z0ZzZzzhf.z0tak";
		public const string z0tsk = "z0ZzZzzhf.z0tsk";
		public const string z0udk = "z0ZzZzzhf.z0udk";
		public const string z0usk = "z0ZzZzzhf.z0usk";
		public const string z0vak = "z0ZzZzzhf.z0vak";
		public const string z0vdk = "z0ZzZzzhf.z0vdk";
		public const string z0vsk = "z0zzzzzhf.z0vsk";
		public const string z0wak = "z0ZzZzzhf.z0wak";
		public const string z0wdk = "z0ZzZzzhf.z0wdk";
		public const string z0wsk = "z0ZzZzzhf.z0wsk";
		public const string z0xak = "z0ZzZzzhf.z0xak";
		public const string z0xdk = "z0ZzZzzhf.z0xdk";
		public const string z0yak = "z0ZzZzzhf.z0yak";
		public const string z0ydk = "z0ZzZzzhf.z0ydk";
		public const string z0ysk = "z0ZzZzzhf.z0ysk";
		public const string z0zak = "z0ZzZzzhf.z0zak";
		public const string z0zdk = "z0ZzZzzhf.z0zdk";
	}
}
