namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxkf
	{
		public const string z0aak = "z0ZzZzxkf.z0aak";
		public const string z0ask = "z0ZzZzxkf.z0ask";
		public const string z0cdk = "z0ZzZzxkf.z0cdk";
		public const string z0csk = "z0ZzZzxkf.z0csk";
		public const string z0eqk = "z0ZzZzxkf.z0eqk";
		public const string z0fak = "z0ZzZzxkf.z0fak";
		public const string z0gak = "z0ZzZzxkf.z0gak";
		public const string z0gdk = "z0ZzZzxkf.z0gdk";
		public const string z0gsk = "z0ZzZzxkf.z0gsk";
		public const string z0hak = "z0ZzZzxkf.z0hak";
		public const string z0hdk = "z0ZzZzxkf.z0hdk";
		public const string z0iak = "z0ZzZzxkf.z0iak";
		public const string z0isk = "z0ZzZzxkf.z0isk";
		public const string z0jak = "z0zzzzxkf.z0jak";
		public const string z0jdk = "z0ZzZzxkf.z0jdk";
		public const string z0kdk = "z0ZzZzxkf.z0kdk";
		public const string z0ldk = "z0ZzZzxkf.z0ldk";
		public const string z0lsk = "z0ZzZzxkf.z0lsk";
		public const string z0mdk = "z0ZzZzxkf.z0mdk";
		public const string z0mqk = "z0ZzZzxkf.z0mqk";
		public const string z0msk = "z0ZzZzxkf.z0msk";
		public const string z0nak = "z0ZzZzxkf.z0nak";
		public const string z0ndk = "z0ZzZzxkf.z0ndk";
		public const string z0nsk = "z0ZzZzxkf.z0nsk";
		public const string z0osk = "z0ZzZzxkf.z0osk";
		public const string z0pak = "z0ZzZzxkf.z0pak";
		public const string z0pqk = "z0ZzZzxkf.z0pqk";
		public const string z0qdk = "z0ZzZzxkf.z0qdk";
		public const string z0qqk = "z0ZzZzxkf.z0qqk";
		public const string z0qsk = "z0ZzZzxkf.z0qsk";
		public const string z0rqk = "z0ZzZzxkf.z0rqk";
		public const string z0sak = "z0ZzZzxkf.z0sak";
		public const string z0ssk = "z0ZzZzxkf.z0ssk";
		public const string z0tdk = "z0ZzZzxkf.z0tdk";
		public const string z0tqk = "z0ZzZzxkf.z0tqk";
		public const string z0uak = "z0ZzZzxkf.z0uak";
		public const string z0usk = "z0ZzZzxkf.z0usk";
		public const string z0vak = "z0ZzZzxkf.z0vak";
		public const string z0vsk = "z0ZzZzxkf.z0vsk";
		public const string z0wak = "z0ZzZzxkf.z0wak";
		public const string z0wqk = "z0ZzZzxkf.z0wqk";
		public const string z0xak = "z0ZzZzxkf.z0xak";
		public const string z0zsk = "z0ZzZzxkf.z0zsk";
	}
}
