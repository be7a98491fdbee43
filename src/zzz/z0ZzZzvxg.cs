namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvxg
	{
		public const string z0ask = "z0ZzZzvxg.z0ask";
		public const string z0csk = "z0ZzZzvxg.z0csk";
		public const string z0dak = "z0ZzZzvxg.z0dak";
		public const string z0ddk = "z0ZzZzvxg.z0ddk";
		public const string z0dqk = "z0ZzZzvxg.z0dqk";
		public const string z0dsk = "z0ZzZzvxg.z0dsk";
		public const string z0eak = "z0ZzZzvxg.z0eak";
		public const string z0fak = "z0ZzZzvxg.z0fak";
		public const string z0fdk = "z0ZzZzvxg.z0fdk";
		public const string z0gak = "z0ZzZzvxg.z0gak";
		public const string z0hdk = "z0ZzZzvxg.z0hdk";
		public const string z0idk = "z0ZzZzvxg.z0idk";
		public const string z0isk = "z0ZzZzvxg.z0isk";
		public const string z0jdk = "z0ZzZzvxg.z0jdk";
		public const string z0jqk = "z0ZzZzvxg.z0jqk";
		public const string z0kak = "z0ZzZzvxg.z0kak";
		public const string z0kqk = "z0ZzZzvxg.z0kqk";
		public const string z0lak = "z0ZzZzvxg.z0lak";
		public const string z0ldk = "z0ZzZzvxg.z0ldk";
		public const string z0lsk = "z0ZzZzvxg.z0lsk";
		public const string z0mdk = "z0ZzZzvxg.z0mdk";
		public const string z0msk = "z0ZzZzvxg.z0msk";
		public const string z0ndk = "z0ZzZzvxg.z0ndk";
		public const string z0odk = "z0ZzZzvxg.z0odk";
		public const string z0osk = "z0ZzZzvxg.z0osk";
		public const string z0pak = "z0ZzZzvxg.z0pak";
		public const string z0psk = "z0ZzZzvxg.z0psk";
		public const string z0qdk = "z0ZzZzvxg.z0qdk";
		public const string z0qsk = "z0ZzZzvxg.z0qsk";
		public const string z0rak = "z0ZzZzvxg.z0rak";
		public const string z0ssk = "z0ZzZzvxg.z0ssk";
		public const string z0tdk = "z0ZzZzvxg.z0tdk";
		public const string z0tsk = "z0ZzZzvxg.z0tsk";
		public const string z0uak = "z0ZzZzvxg.z0uak";
		public const string z0udk = "z0ZzZzvxg.z0udk";
		public const string z0vak = "z0ZzZzvxg.z0vak";
		public const string z0vsk = "z0ZzZzvxg.z0vsk";
		public const string z0wak = "z0zzzzvxg.z0wak";
		public const string z0wdk = "z0ZzZzvxg.z0wdk";
		public const string z0ysk = "z0ZzZzvxg.z0ysk";
		public const string z0zdk = "z0ZzZzvxg.z0zdk";
	}
}
