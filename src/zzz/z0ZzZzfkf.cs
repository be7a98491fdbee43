namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfkf
	{
		public const string z0aak = "z0ZzZzfkf.z0aak";
		public const string z0adk = "z0ZzZzfkf.z0adk";
		public const string z0bdk = "z0ZzZzfkf.z0bdk";
		public const string z0bsk = "z0ZzZzfkf.z0bsk";
		public const string z0cdk = "z0ZzZzfkf.z0cdk";
		public const string z0dak = "z0ZzZzfkf.z0dak";
		public const string z0dsk = "z0ZzZzfkf.z0dsk";
		public const string z0edk = "z0ZzZzfkf.z0edk";
		public const string z0fak = "z0ZzZzfkf.z0fak";
		public const string z0fsk = "z0ZzZzfkf.z0fsk";
		public const string z0gdk = "z0ZzZzfkf.z0gdk";
		public const string z0hdk = "z0ZzZzfkf.z0hdk";
		public const string z0jsk = "z0ZzZzfkf.z0jsk";
		public const string z0kak = "z0ZzZzfkf.z0kak";
		public const string z0kdk = "z0ZzZzfkf.z0kdk";
		public const string z0lak = "z0ZzZzfkf.z0lak";
		public const string z0lqk = "z0ZzZzfkf.z0lqk";
		public const string z0nsk = "z0ZzZzfkf.z0nsk";
		public const string z0oak = "z0ZzZzfkf.z0oak";
		public const string z0osk = "z0ZzZzfkf.z0osk";
		public const string z0psk = "z0ZzZzfkf.z0psk";
		public const string z0qdk = "z0ZzZzfkf.z0qdk";
		public const string z0rdk = "z0ZzZzfkf.z0rdk";
		public const string z0rsk = "z0ZzZzfkf.z0rsk";
		public const string z0tak = "z0ZzZzfkf.z0tak";
		public const string z0tsk = "z0ZzZzfkf.z0tsk";
		public const string z0uak = "ejBaelp6ZmtmLnowdWFr"; // read as base64: its name in base64
		public const string z0usk = "z0ZzZzfkf.z0usk";
		public const string z0vdk = "z0ZzZzfkf.z0vdk";
		public const string z0wak = "z0ZzZzfkf.z0wak";
		public const string z0wsk = "z0ZzZzfkf.z0wsk";
		public const string z0xdk = "z0ZzZzfkf.z0xdk";
		public const string z0xsk = "z0ZzZzfkf.z0xsk";
		public const string z0yak = "z0ZzZzfkf.z0yak";
		public const string z0ydk = "z0ZzZzfkf.z0ydk";
		public const string z0ysk = "z0ZzZzfkf.z0ysk";
		public const string z0zdk = "z0ZzZzfkf.z0zdk";
	}
}
