namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpxg
	{
		public const string z0adk = "z0ZzZzpxg.z0adk";
		public const string z0bsk = "z0ZzZzpxg.z0bsk";
		public const string z0cdk = "z0ZzZzpxg.z0cdk";
		public const string z0csk = "z0ZzZzpxg.z0csk";
		public const string z0dak = "z0ZzZzpxg.z0dak";
		public const string z0fak = "z0ZzZzpxg.z0fak";
		public const string z0gak = "z0ZzZzpxg.z0gak";
		public const string z0idk = "z0ZzZzpxg.z0idk";
		public const string z0isk = "z0ZzZzpxg.z0isk";
		public const string z0jdk = "z0ZzZzpxg.z0jdk";
		public const string z0jsk = "z0ZzZzpxg.z0jsk";
		public const string z0kdk = "z0ZzZzpxg.z0kdk";
		public const string z0ksk = "z0ZzZzpxg.z0ksk";
		public const string z0mdk = "z0ZzZzpxg.z0mdk";
		public const string z0nsk = "z0ZzZzpxg.z0nsk";
		public const string z0pdk = "z0ZzZzpxg.z0pdk";
		public const string z0psk = "z0ZzZzpxg.z0psk";
		public const string z0qdk = "z0ZzZzpxg.z0qdk";
		public const string z0rsk = "z0ZzZzpxg.z0rsk";
		public const string z0ssk = "z0ZzZzpxg.z0ssk";
		public const string z0tak = "z0ZzZzpxg.z0tak";
		public const string z0tdk = "z0ZzZzpxg.z0tdk";
		public const string z0usk = "z0ZzZzpxg.z0usk";
		public const string z0vsk = "z0ZzZzpxg.z0vsk";
		public const string z0wdk = "z0ZzZzpxg.z0wdk";
		public const string z0xdk = "z0ZzZzpxg.z0xdk";
		public const string z0xsk = "z0ZzZzpxg.z0xsk";
		public const string z0zdk = "z0ZzZzpxg.z0zdk";
	}
}
