namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhff
	{
		public const string z0aak = "z0ZzZzhff.z0aak";
		public const string z0adk = "z0ZzZzhff.z0adk";
		public const string z0bdk = "z0ZzZzhff.z0bdk";
		public const string z0cak = "z0ZzZzhff.z0cak";
		public const string z0cdk = "z0ZzZzhff.z0cdk";
		public const string z0csk = "z0ZzZzhff.z0csk";
		public const string z0dak = "z0ZzZzhff.z0dak";
		public const string z0ddk = "z0ZzZzhff.z0ddk";
		public const string z0eak = "z0ZzZzhff.z0eak";
		public const string z0edk = "z0ZzZzhff.z0edk";
		public const string z0esk = "z0ZzZzhff.z0esk";
		public const string z0gak = "z0ZzZzhff.z0gak";
		public const string z0gdk = "z0ZzZzhff.z0gdk";
		public const string z0gsk = "z0ZzZzhff.z0gsk";
		public const string z0hak = "z0ZzZzhff.z0hak";
		public const string z0iak = "z0ZzZzhff.z0iak";
		public const string z0idk = "z0ZzZzhff.z0idk";
		public const string z0jdk = "z0ZzZzhff.z0jdk";
		public const string z0jsk = "z0ZzZzhff.z0jsk";
		public const string z0kak = "z0ZzZzhff.z0kak";
		public const string z0kdk = "z0ZzZzhff.z0kdk";
		public const string z0nak = "z0ZzZzhff.z0nak";
		public const string z0ndk = "z0ZzZzhff.z0ndk";
		public const string z0oak = "z0ZzZzhff.z0oak";
		public const string z0osk = "z0ZzZzhff.z0osk";
		public const string z0pak = "z0ZzZzhff.z0pak";
		public const string z0psk = "z0ZzZzhff.z0psk";
		public const string z0qsk = "z0ZzZzhff.z0qsk";
		public const string z0rak = "z0ZzZzhff.z0rak";
		public const string z0rdk = "z0ZzZzhff.z0rdk";
		public const string z0sak = "z0ZzZzhff.z0sak";
		public const string z0ssk = "z0ZzZzhff.z0ssk";
		public const string z0tdk = "z0ZzZzhff.z0tdk";
		public const string z0tsk = "z0ZzZzhff.z0tsk";
		public const string z0uak = "z0ZzZzhff.z0uak";
		public const string z0udk = "z0ZzZzhff.z0udk";
		public const string z0vak = "z0ZzZzhff.z0vak";
		public const string z0vsk = "z0ZzZzhff.z0vsk";
		public const string z0xdk = "z0ZzZzhff.z0xdk";
		public const string z0yak = "z0ZzZzhff.z0yak";
		public const string z0ydk = "z0ZzZzhff.z0ydk";
		public const string z0zdk = "z0ZzZzhff.z0zdk";
		public const string z0zsk = "z0ZzZzhff.z0zsk";
	}
}
