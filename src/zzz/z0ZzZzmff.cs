namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmff
	{
		public const string z0adk = "z0ZzZzmff.z0adk";
		public const string z0aqk = "z0ZzZzmff.z0aqk";
		public const string z0ask = "z0ZzZzmff.z0ask";
		public const string z0bak = "z0ZzZzmff.z0bak";
		public const string z0bdk = "z0ZzZzmff.z0bdk";
		public const string z0bsk = "z0ZzZzmff.z0bsk";
		public const string z0cdk = "z0ZzZzmff.z0cdk";
		public const string z0csk = "z0ZzZzmff.z0csk";
		public const string z0eak = "z0ZzZzmff.z0eak";
		public const string z0edk = "z0ZzZzmff.z0edk";
		public const string z0fak = "z0ZzZzmff.z0fak";
		public const string z0fsk = "z0ZzZzmff.z0fsk";
		public const string z0gdk = "z0ZzZzmff.z0gdk";
		public const string z0hak = "z0ZzZzmff.z0hak";
		public const string z0hdk = "z0ZzZzmff.z0hdk";
		public const string z0hqk = "z0zzzzmff.z0hqk";
		public const string z0hsk = "z0ZzZzmff.z0hsk";
		public const string z0idk_jiejie20250110151206 = "z0ZzZzmff.z0idk_jiejie20250110151206";
		public const string z0jdk = "z0ZzZzmff.z0jdk";
		public const string z0jqk = "z0ZzZzmff.z0jqk";
		public const string z0kak = "z0ZzZzmff.z0kak";
		public const string z0kdk = "z0ZzZzmff.z0kdk";
		public const string z0kqk = "z0ZzZzmff.z0kqk";
		public const string z0lak = "z0ZzZzmff.z0lak";
		public const string z0ldk = "z0ZzZzmff.z0ldk";
		public const string z0lsk = "z0ZzZzmff.z0lsk";
		public const string z0mak = "z0ZzZzmff.z0mak";
		public const string z0nak = "z0ZzZzmff.z0nak";
		public const string z0ndk = "z0ZzZzmff.z0ndk";
		public const string z0nsk = "z0ZzZzmff.z0nsk";
		public const string z0osk = "z0ZzZzmff.z0osk";
		public const string z0pak = "z0ZzZzmff.z0pak";
		public const string z0qak = "z0ZzZzmff.z0qak";
		public const string z0qdk = "z0ZzZzmff.z0qdk";
		public const string z0rak = "z0ZzZzmff.z0rak";
		public const string z0rdk = "z0ZzZzmff.z0rdk";
		public const string z0sqk = "z0ZzZzmff.z0sqk";
		public const string z0ssk = "z0ZzZzmff.z0ssk";
		public const string z0tak = "z0ZzZzmff.z0tak";
		public const string z0tqk = "z0ZzZzmff.z0tqk";
		public const string z0uak = "z0ZzZzmff.z0uak";
		public const string z0vak = "z0zzzzmff.z0vak";
		public const string z0vdk = "z0ZzZzmff.z0vdk";
		public const string z0wak = "z0ZzZzmff.z0wak";
		public const string z0xdk = "z0ZzZzmff.z0xdk";
		public const string z0xsk = "z0ZzZzmff.z0xsk";
		public const string z0ydk = "z0ZzZzmff.z0ydk";
		public const string z0zdk = "z0ZzZzmff.z0zdk";
	}
}
