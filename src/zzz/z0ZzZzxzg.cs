namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxzg
	{
		public const string z0aqk = "z0ZzZzxzg.z0aqk";
		public const string z0ask = "z0ZzZzxzg.z0ask";
		public const string z0bdk = "z0ZzZzxzg.z0bdk";
		public const string z0cak = "z0ZzZzxzg.z0cak";
		public const string z0ddk = "z0ZzZzxzg.z0ddk";
		public const string z0dsk = "z0ZzZzxzg.z0dsk";
		public const string z0eak = "z0ZzZzxzg.z0eak";
		public const string z0eqk = "z0zzzzxzg.z0eqk";
		public const string z0fak = "z0ZzZzxzg.z0fak";
		public const string z0fdk = "z0ZzZzxzg.z0fdk";
		public const string z0fqk = "z0ZzZzxzg.z0fqk";
		public const string z0gdk = "z0ZzZzxzg.z0gdk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0gqk = "#7A305A;#7A5A7A;#787A67;#2E7A30;#67716B";
		public const string z0hdk = "z0ZzZzxzg.z0hdk";
		public const string z0hsk = "z0ZzZzxzg.z0hsk";
		public const string z0idk = "z0ZzZzxzg.z0idk";
		public const string z0jqk = "z0ZzZzxzg.z0jqk";
		public const string z0jsk = "z0ZzZzxzg.z0jsk";
		public const string z0kdk = "z0ZzZzxzg.z0kdk";
		public const string z0kqk = "z0ZzZzxzg.z0kqk";
		public const string z0ldk = "z0ZzZzxzg.z0ldk";
		public const string z0lqk = "z0ZzZzxzg.z0lqk";
		public const string z0mak = "z0ZzZzxzg.z0mak";
		public const string z0msk = "z0ZzZzxzg.z0msk";
		public const string z0oak = "z0ZzZzxzg.z0oak";
		public const string z0odk = "z0ZzZzxzg.z0odk";
		public const string z0psk = "z0ZzZzxzg.z0psk";
		public const string z0qqk = "z0ZzZzxzg.z0qqk";
		public const string z0rak = "z0ZzZzxzg.z0rak";
		public const string z0rqk = "z0ZzZzxzg.z0rqk";
		public const string z0sak = "z0ZzZzxzg.z0sak";
		public const string z0ssk = "z0ZzZzxzg.z0ssk";
		public const string z0tak = "z0ZzZzxzg.z0tak";
		public const string z0tdk = "z0ZzZzxzg.z0tdk";
		public const string z0tqk = "z0ZzZzxzg.z0tqk";
		public const string z0uak = "z0ZzZzxzg.z0uak";
		public const string z0usk = "z0ZzZzxzg.z0usk";
		public const string z0vsk = "z0ZzZzxzg.z0vsk";
		public const string z0wdk = "z0ZzZzxzg.z0wdk";
		public const string z0wsk = "z0ZzZzxzg.z0wsk";
		public const string z0xsk = "z0ZzZzxzg.z0xsk";
		public const string z0yqk = "z0ZzZzxzg.z0yqk";
		public const string z0zdk = "z0ZzZzxzg.z0zdk";
	}
}
