namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzgkf
	{
		public const string z0aak = "z0ZzZzgkf.z0aak";
		public const string z0adk = "z0ZzZzgkf.z0adk";
		public const string z0bdk = "z0ZzZzgkf.z0bdk";
		public const string z0bsk = "z0zzzzgkf.z0bsk";
		public const string z0csk = "z0ZzZzgkf.z0csk";
		public const string z0dak = "z0zzzzgkf.z0dak";
		public const string z0ddk = "z0ZzZzgkf.z0ddk";
		public const string z0edk = "z0ZzZzgkf.z0edk";
		public const string z0esk = "z0ZzZzgkf.z0esk";
		public const string z0fak = "z0ZzZzgkf.z0fak";
		public const string z0gak = "z0ZzZzgkf.z0gak";
		public const string z0gdk = "z0ZzZzgkf.z0gdk";
		public const string z0gsk = "z0ZzZzgkf.z0gsk";
		public const string z0hsk = "z0ZzZzgkf.z0hsk";
		public const string z0jdk = "z0ZzZzgkf.z0jdk";
		public const string z0jsk = "z0ZzZzgkf.z0jsk";
		public const string z0kak = "z0ZzZzgkf.z0kak";
		public const string z0kdk = "z0ZzZzgkf.z0kdk";
		public const string z0lak = "z0ZzZzgkf.z0lak";
		public const string z0lsk = "z0ZzZzgkf.z0lsk";
		public const string z0mdk = "z0ZzZzgkf.z0mdk";
		public const string z0msk = "z0ZzZzgkf.z0msk";
		public const string z0nsk = "z0ZzZzgkf.z0nsk";
		public const string z0odk = "z0ZzZzgkf.z0odk";
		public const string z0osk = "z0ZzZzgkf.z0osk";
		public const string z0pdk = "z0ZzZzgkf.z0pdk";
		public const string z0qak = "z0ZzZzgkf.z0qak";
		public const string z0sak = "z0ZzZzgkf.z0sak";
		public const string z0ssk = "z0ZzZzgkf.z0ssk";
		public const string z0tdk = "z0ZzZzgkf.z0tdk";
		public const string z0usk = "z0ZzZzgkf.z0usk";
		public const string z0vsk = "z0ZzZzgkf.z0vsk";
		public const string z0wsk = "z0ZzZzgkf.z0wsk";
		public const string z0xdk = "z0ZzZzgkf.z0xdk";
		public const string z0zdk = "z0ZzZzgkf.z0zdk";
	}
}
