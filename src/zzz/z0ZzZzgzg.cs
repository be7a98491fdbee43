namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzgzg
	{
		public const string z0aak = "z0ZzZzgzg.z0aak";
		public const string z0adk = "z0ZzZzgzg.z0adk";
		public const string z0ask = "z0ZzZzgzg.z0ask";
		public const string z0bdk = "z0ZzZzgzg.z0bdk";
		public const string z0csk = "z0ZzZzgzg.z0csk";
		public const string z0ddk = "z0ZzZzgzg.z0ddk";
		public const string z0dsk = "z0ZzZzgzg.z0dsk";
		public const string z0edk = "z0ZzZzgzg.z0edk";
		public const string z0fdk = "z0ZzZzgzg.z0fdk";
		public const string z0gdk = "z0ZzZzgzg.z0gdk";
		public const string z0idk = "z0ZzZzgzg.z0idk";
		public const string z0isk = "z0ZzZzgzg.z0isk";
		public const string z0jak = "z0ZzZzgzg.z0jak";
		public const string z0jdk = "z0ZzZzgzg.z0jdk";
		public const string z0ksk = "z0ZzZzgzg.z0ksk";
		public const string z0lak = "z0ZzZzgzg.z0lak";
		public const string z0ldk = "z0ZzZzgzg.z0ldk";
		public const string z0mdk = "z0zzzzgzg.z0mdk";
		public const string z0odk = "z0ZzZzgzg.z0odk";
		public const string z0qak = "z0ZzZzgzg.z0qak";
		public const string z0qsk = "z0ZzZzgzg.z0qsk";
		public const string z0rak = "z0ZzZzgzg.z0rak";
		public const string z0rdk = "z0ZzZzgzg.z0rdk";
		public const string z0rsk = "z0ZzZzgzg.z0rsk";
		public const string z0sak = "z0ZzZzgzg.z0sak";
		public const string z0tdk = "z0ZzZzgzg.z0tdk";
		public const string z0vdk = "z0ZzZzgzg.z0vdk";
		public const string z0wak = "z0ZzZzgzg.z0wak";
		public const string z0wdk = "z0ZzZzgzg.z0wdk";
		public const string z0wsk = "z0ZzZzgzg.z0wsk";
		public const string z0xdk = "z0ZzZzgzg.z0xdk";
		public const string z0ysk = "z0ZzZzgzg.z0ysk";
		public const string z0zsk = "z0ZzZzgzg.z0zsk";
	}
}
