namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzshf
	{
		public const string z0ddk = "z0ZzZzshf.z0ddk";
		public const string z0dsk = "z0ZzZzshf.z0dsk";
		public const string z0fdk = "z0ZzZzshf.z0fdk";
		public const string z0gsk = "z0ZzZzshf.z0gsk";
		public const string z0hsk = "z0ZzZzshf.z0hsk";
		public const string z0idk = "z0ZzZzshf.z0idk";
		public const string z0jak = "z0ZzZzshf.z0jak";
		public const string z0jsk = "z0ZzZzshf.z0jsk";
		public const string z0kak = "z0ZzZzshf.z0kak";
		public const string z0ldk = "z0ZzZzshf.z0ldk";
		public const string z0lsk = "z0ZzZzshf.z0lsk";
		public const string z0mdk = "z0ZzZzshf.z0mdk";
		public const string z0odk = "z0ZzZzshf.z0odk";
		public const string z0osk = "z0ZzZzshf.z0osk";
		public const string z0pdk = "z0ZzZzshf.z0pdk";
		public const string z0psk = "z0ZzZzshf.z0psk";
		public const string z0ssk = "z0ZzZzshf.z0ssk";
		public const string z0usk = "z0ZzZzshf.z0usk";
		public const string z0vdk = "z0ZzZzshf.z0vdk";
		public const string z0vsk = "z0ZzZzshf.z0vsk";
		public const string z0wdk = "z0ZzZzshf.z0wdk";
		public const string z0wsk = "z0ZzZzshf.z0wsk";
		public const string z0xdk = "z0ZzZzshf.z0xdk";
		public const string z0xsk = "z0ZzZzshf.z0xsk";
	}
}
