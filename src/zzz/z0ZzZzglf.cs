namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzglf
	{
		public const string z0aak = "z0ZzZzglf.z0aak";
		public const string z0adk = "z0ZzZzglf.z0adk";
		public const string z0bak = "z0ZzZzglf.z0bak";
		public const string z0cdk = "z0ZzZzglf.z0cdk";
		public const string z0dak = "z0ZzZzglf.z0dak";
		public const string z0ddk = "z0ZzZzglf.z0ddk";
		public const string z0fak = "z0ZzZzglf.z0fak";
		public const string z0fdk = "z0ZzZzglf.z0fdk";
		public const string z0fqk = "z0ZzZzglf.z0fqk";
		public const string z0gak = "z0ZzZzglf.z0gak";
		public const string z0gdk = "z0ZzZzglf.z0gdk";
		public const string z0hak = "z0ZzZzglf.z0hak";
		public const string z0hdk = "z0ZzZzglf.z0hdk";
		public const string z0hsk = "z0ZzZzglf.z0hsk";
		public const string z0iak = "z0ZzZzglf.z0iak";
		public const string z0idk = "z0ZzZzglf.z0idk";
		public const string z0jdk = "z0ZzZzglf.z0jdk";
		public const string z0kak = "z0ZzZzglf.z0kak";
		public const string z0kqk = "z0ZzZzglf.z0kqk";
		public const string z0ldk = "z0ZzZzglf.z0ldk";
		public const string z0lqk = "z0ZzZzglf.z0lqk";
		public const string z0mdk = "z0ZzZzglf.z0mdk";
		public const string z0nsk = "z0ZzZzglf.z0nsk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0oak = "#7A305A;#7A5A7A;#676C66;#2E7A30;#6F616B";
		public const string z0odk = "z0ZzZzglf.z0odk";
		public const string z0pak = "z0ZzZzglf.z0pak";
		public const string z0pdk = "z0ZzZzglf.z0pdk";
		public const string z0rdk = "z0ZzZzglf.z0rdk";
		public const string z0tak = "z0ZzZzglf.z0tak";
		public const string z0tdk = "z0ZzZzglf.z0tdk";
		public const string z0tsk = "z0ZzZzglf.z0tsk";
		public const string z0usk = "z0ZzZzglf.z0usk";
		public const string z0vdk = "z0ZzZzglf.z0vdk";
		public const string z0wak = "z0ZzZzglf.z0wak";
		public const string z0wsk = "z0ZzZzglf.z0wsk";
		public const string z0yak = "z0ZzZzglf.z0yak";
		public const string z0ydk = "z0ZzZzglf.z0ydk";
		public const string z0zak = "z0ZzZzglf.z0zak";
		public const string z0zdk = "z0ZzZzglf.z0zdk";
	}
}
