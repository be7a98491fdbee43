namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzyzg
	{
		public const string z0adk = "z0ZzZzyzg.z0adk";
		public const string z0ask = "z0ZzZzyzg.z0ask";
		public const string z0bdk = "z0ZzZzyzg.z0bdk";
		public const string z0csk = "z0ZzZzyzg.z0csk";
		public const string z0dak = "z0ZzZzyzg.z0dak";
		public const string z0ddk = "z0ZzZzyzg.z0ddk";
		public const string z0edk = "z0ZzZzyzg.z0edk";
		public const string z0fdk = "z0ZzZzyzg.z0fdk";
		public const string z0gak = "z0ZzZzyzg.z0gak";
		public const string z0gsk = "z0ZzZzyzg.z0gsk";
		public const string z0hak = "z0ZzZzyzg.z0hak";
		public const string z0hsk = "z0ZzZzyzg.z0hsk";
		public const string z0isk = "z0ZzZzyzg.z0isk";
		public const string z0jqk = "z0ZzZzyzg.z0jqk";
		public const string z0jsk = "z0ZzZzyzg.z0jsk";
		public const string z0kdk = "z0ZzZzyzg.z0kdk";
		public const string z0ksk = "z0ZzZzyzg.z0ksk";
		public const string z0lsk = "z0ZzZzyzg.z0lsk";
		public const string z0msk = "z0ZzZzyzg.z0msk";
		public const string z0ndk = "z0ZzZzyzg.z0ndk";
		public const string z0nsk = "z0ZzZzyzg.z0nsk";
		public const string z0osk = "z0ZzZzyzg.z0osk";
		public const string z0qdk = "z0ZzZzyzg.z0qdk";
		public const string z0qsk = "z0ZzZzyzg.z0qsk";
		public const string z0rdk = "z0ZzZzyzg.z0rdk";
		public const string z0ssk = "z0ZzZzyzg.z0ssk";
		public const string z0tdk = "z0ZzZzyzg.z0tdk";
		public const string z0uak = "z0ZzZzyzg.z0uak";
		public const string z0usk = "z0ZzZzyzg.z0usk";
		public const string z0vak = "z0ZzZzyzg.z0vak";
		public const string z0vdk = "z0zzzzyzg.z0vdk";
		public const string z0vsk = "z0ZzZzyzg.z0vsk";
		public const string z0wak = "z0ZzZzyzg.z0wak";
		public const string z0wsk = "z0ZzZzyzg.z0wsk";
		public const string z0xak = "z0ZzZzyzg.z0xak";
		public const string z0xsk = "z0ZzZzyzg.z0xsk";
		public const string z0yak = "z0ZzZzyzg.z0yak";
		public const string z0zsk = "z0ZzZzyzg.z0zsk";
	}
}
