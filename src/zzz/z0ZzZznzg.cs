namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznzg
	{
		public const string z0aak = "z0ZzZznzg.z0aak";
		public const string z0ask = "z0ZzZznzg.z0ask";
		public const string z0bak = "z0ZzZznzg.z0bak";
		public const string z0bdk = "z0ZzZznzg.z0bdk";
		public const string z0bsk = "z0ZzZznzg.z0bsk";
		public const string z0cdk = "z0ZzZznzg.z0cdk";
		public const string z0ddk = "z0ZzZznzg.z0ddk";
		public const string z0dsk = "z0ZzZznzg.z0dsk";
		public const string z0eak = "z0ZzZznzg.z0eak";
		public const string z0edk = "z0ZzZznzg.z0edk";
		public const string z0esk = "z0ZzZznzg.z0esk";
		public const string z0fak = "z0ZzZznzg.z0fak";
		public const string z0fdk = "z0ZzZznzg.z0fdk";
		public const string z0fqk = "z0ZzZznzg.z0fqk";
		public const string z0fsk = "z0ZzZznzg.z0fsk";
		public const string z0gak = "z0ZzZznzg.z0gak";
		public const string z0gdk = "z0ZzZznzg.z0gdk";
		public const string z0hak = "z0ZzZznzg.z0hak";
		public const string z0hsk = "z0ZzZznzg.z0hsk";
		public const string z0idk = "z0ZzZznzg.z0idk";
		public const string z0jdk = "z0ZzZznzg.z0jdk";
		public const string z0ldk = "z0ZzZznzg.z0ldk";
		public const string z0mdk = "z0ZzZznzg.z0mdk";
		public const string z0pak = "z0ZzZznzg.z0pak";
		public const string z0pdk = "z0ZzZznzg.z0pdk";
		public const string z0psk = "z0ZzZznzg.z0psk";
		public const string z0qak = "z0ZzZznzg.z0qak";
		public const string z0qsk = "z0ZzZznzg.z0qsk";
		public const string z0rak = "z0ZzZznzg.z0rak";
		public const string z0ssk = "z0ZzZznzg.z0ssk";
		public const string z0tsk = "z0ZzZznzg.z0tsk";
		public const string z0vak = "z0ZzZznzg.z0vak";
		public const string z0vsk = "z0ZzZznzg.z0vsk";
		public const string z0wak = "z0ZzZznzg.z0wak";
		public const string z0wdk = "z0ZzZznzg.z0wdk";
		public const string z0xak = "z0ZzZznzg.z0xak";
		public const string z0xdk = "z0ZzZznzg.z0xdk";
		public const string z0ysk = "z0ZzZznzg.z0ysk";
		public const string z0zak = "z0ZzZznzg.z0zak";
		public const string z0zdk = "z0ZzZznzg.z0zdk";
	}
}
