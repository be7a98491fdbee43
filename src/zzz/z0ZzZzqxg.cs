namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqxg
	{
		public const string z0aak = "z0ZzZzqxg.z0aak";
		public const string z0adk = "z0ZzZzqxg.z0adk";
		public const string z0bsk = "z0ZzZzqxg.z0bsk";
		public const string z0cdk = "z0ZzZzqxg.z0cdk";
		public const string z0dak = "z0ZzZzqxg.z0dak";
		public const string z0eak = "z0ZzZzqxg.z0eak";
		public const string z0edk = "z0ZzZzqxg.z0edk";
		public const string z0fdk = "z0ZzZzqxg.z0fdk";
		public const string z0gdk = "z0ZzZzqxg.z0gdk";
		public const string z0isk = "z0ZzZzqxg.z0isk";
		public const string z0jsk = "z0ZzZzqxg.z0jsk";
		public const string z0kak = "z0ZzZzqxg.z0kak";
		public const string z0kdk = "z0ZzZzqxg.z0kdk";
		public const string z0lsk = "z0ZzZzqxg.z0lsk";
		public const string z0mdk = "z0ZzZzqxg.z0mdk";
		public const string z0msk = "z0ZzZzqxg.z0msk";
		public const string z0ndk = "z0ZzZzqxg.z0ndk";
		public const string z0pdk = "z0ZzZzqxg.z0pdk";
		public const string z0qak = "z0ZzZzqxg.z0qak";
		public const string z0sak = "z0ZzZzqxg.z0sak";
		public const string z0tak = "z0ZzZzqxg.z0tak";
		public const string z0udk = "z0ZzZzqxg.z0udk";
		public const string z0usk = "z0ZzZzqxg.z0usk";
		public const string z0vdk = "z0ZzZzqxg.z0vdk";
		public const string z0vsk = "z0ZzZzqxg.z0vsk";
		public const string z0wak = "z0ZzZzqxg.z0wak";
		public const string z0wsk = "z0ZzZzqxg.z0wsk";
		public const string z0xdk = "z0ZzZzqxg.z0xdk";
		public const string z0yak = "z0zzzzqxg.z0yak";
		public const string z0ydk = "z0ZzZzqxg.z0ydk";
		public const string z0ysk = "z0ZzZzqxg.z0ysk";
		public const string z0zsk = "z0ZzZzqxg.z0zsk";
	}
}
