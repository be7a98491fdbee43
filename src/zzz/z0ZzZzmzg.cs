namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmzg
	{
		public const string z0adk = "z0ZzZzmzg.z0adk";
		public const string z0ask = "z0ZzZzmzg.z0ask";
		public const string z0bsk = "z0ZzZzmzg.z0bsk";
		public const string z0dsk = "z0ZzZzmzg.z0dsk";
		public const string z0esk = "z0ZzZzmzg.z0esk";
		public const string z0fdk = "z0ZzZzmzg.z0fdk";
		public const string z0fsk = "z0ZzZzmzg.z0fsk";
		public const string z0gdk = "z0ZzZzmzg.z0gdk";
		public const string z0hdk = "z0ZzZzmzg.z0hdk";
		public const string z0jdk = "z0zzzzmzg.z0jdk";
		public const string z0mdk = "z0ZzZzmzg.z0mdk";
		public const string z0nsk = "z0ZzZzmzg.z0nsk";
		public const string z0osk = "z0ZzZzmzg.z0osk";
		public const string z0psk = "z0ZzZzmzg.z0psk";
		public const string z0qdk = "z0ZzZzmzg.z0qdk";
		public const string z0rdk = "z0ZzZzmzg.z0rdk";
		public const string z0rsk = "z0ZzZzmzg.z0rsk";
		public const string z0sdk = "z0ZzZzmzg.z0sdk";
		public const string z0ssk = "z0ZzZzmzg.z0ssk";
		public const string z0tdk = "z0ZzZzmzg.z0tdk";
		public const string z0tsk = "z0ZzZzmzg.z0tsk";
		public const string z0udk = "z0ZzZzmzg.z0udk";
		public const string z0vdk = "z0ZzZzmzg.z0vdk";
		public const string z0vsk = "z0ZzZzmzg.z0vsk";
		public const string z0wdk = "z0ZzZzmzg.z0wdk";
		public const string z0wsk = "z0ZzZzmzg.z0wsk";
		public const string z0xdk = "z0ZzZzmzg.z0xdk";
		public const string z0ydk = "z0ZzZzmzg.z0ydk";
		public const string z0zdk = "z0zzzzmzg.z0zdk";
	}
}
