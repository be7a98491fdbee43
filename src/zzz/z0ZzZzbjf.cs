namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbjf
	{
		public const string z0aak = "z0ZzZzbjf.z0aak";
		public const string z0bak = "z0ZzZzbjf.z0bak";
		public const string z0bdk = "z0ZzZzbjf.z0bdk";
		public const string z0csk = "z0ZzZzbjf.z0csk";
		public const string z0eak = "z0ZzZzbjf.z0eak";
		public const string z0esk = "z0ZzZzbjf.z0esk";
		public const string z0gsk = "z0ZzZzbjf.z0gsk";
		public const string z0iak = "z0ZzZzbjf.z0iak";
		public const string z0idk = "z0ZzZzbjf.z0idk";
		public const string z0jak = "z0ZzZzbjf.z0jak";
		public const string z0jdk = "z0ZzZzbjf.z0jdk";
		public const string z0jsk = "z0ZzZzbjf.z0jsk";
		public const string z0ldk = "z0ZzZzbjf.z0ldk";
		public const string z0lqk = "z0ZzZzbjf.z0lqk";
		public const string z0lsk = "z0ZzZzbjf.z0lsk";
		public const string z0mdk = "z0ZzZzbjf.z0mdk";
		public const string z0msk = "z0ZzZzbjf.z0msk";
		public const string z0nsk = "z0ZzZzbjf.z0nsk";
		public const string z0oak = "z0ZzZzbjf.z0oak";
		public const string z0odk = "z0ZzZzbjf.z0odk";
		public const string z0osk = "z0ZzZzbjf.z0osk";
		public const string z0pak = "z0ZzZzbjf.z0pak";
		public const string z0pdk = "ejBaelp6YmpmLnowcGRr"; // read as base64: its name in base64
		public const string z0psk = "z0ZzZzbjf.z0psk";
		public const string z0qdk = "z0ZzZzbjf.z0qdk";
		public const string z0rak = "z0ZzZzbjf.z0rak";
		public const string z0rsk = "z0ZzZzbjf.z0rsk";
		public const string z0tak = "z0ZzZzbjf.z0tak";
		public const string z0tdk = "z0ZzZzbjf.z0tdk";
		public const string z0tsk = "z0ZzZzbjf.z0tsk";
		public const string z0udk = "z0ZzZzbjf.z0udk";
		public const string z0vdk = "z0ZzZzbjf.z0vdk";
		public const string z0wak = "z0ZzZzbjf.z0wak";
		public const string z0wsk = "z0ZzZzbjf.z0wsk";
		public const string z0xdk = "z0ZzZzbjf.z0xdk";
		public const string z0zsk = "z0ZzZzbjf.z0zsk";
	}
}
