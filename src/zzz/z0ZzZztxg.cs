namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztxg
	{
		public const string z0adk = "z0ZzZztxg.z0adk";
		public const string z0bdk = "z0ZzZztxg.z0bdk";
		public const string z0bsk = "z0ZzZztxg.z0bsk";
		public const string z0esk = "z0ZzZztxg.z0esk";
		public const string z0gdk = "z0ZzZztxg.z0gdk";
		public const string z0hdk = "z0ZzZztxg.z0hdk";
		public const string z0idk = "z0ZzZztxg.z0idk";
		public const string z0isk = "z0ZzZztxg.z0isk";
		public const string z0jak = "z0ZzZztxg.z0jak";
		public const string z0ksk = "z0ZzZztxg.z0ksk";
		public const string z0ldk = "z0ZzZztxg.z0ldk";
		public const string z0lsk = "z0ZzZztxg.z0lsk";
		public const string z0ndk = "z0ZzZztxg.z0ndk";
		public const string z0nsk = "z0ZzZztxg.z0nsk";
		public const string z0pdk = "z0ZzZztxg.z0pdk";
		public const string z0psk = "z0ZzZztxg.z0psk";
		public const string z0qsk = "z0ZzZztxg.z0qsk";
		public const string z0rdk = "z0ZzZztxg.z0rdk";
		public const string z0rsk = "z0ZzZztxg.z0rsk";
		public const string z0tdk = "z0ZzZztxg.z0tdk";
		public const string z0udk = "z0ZzZztxg.z0udk";
		public const string z0vdk = "z0ZzZztxg.z0vdk";
		public const string z0wdk = "z0ZzZztxg.z0wdk";
		public const string z0xdk = "z0ZzZztxg.z0xdk";
		public const string z0xsk = "z0ZzZztxg.z0xsk";
		public const string z0ydk = "z0zzzztxg.z0ydk";
		public const string z0ysk = "z0ZzZztxg.z0ysk";
		public const string z0zsk = "z0ZzZztxg.z0zsk";
	}
}
