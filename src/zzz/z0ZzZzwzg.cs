namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwzg
	{
		public const string z0adk = "z0ZzZzwzg.z0adk";
		public const string z0ask = "z0ZzZzwzg.z0ask";
		public const string z0dsk = "z0ZzZzwzg.z0dsk";
		public const string z0edk = "z0ZzZzwzg.z0edk";
		public const string z0esk = "z0ZzZzwzg.z0esk";
		public const string z0idk = "z0ZzZzwzg.z0idk";
		public const string z0jsk = "z0ZzZzwzg.z0jsk";
		public const string z0ldk = "z0ZzZzwzg.z0ldk";
		public const string z0ndk = "z0ZzZzwzg.z0ndk";
		public const string z0osk = "z0ZzZzwzg.z0osk";
		public const string z0rdk = "z0ZzZzwzg.z0rdk";
		public const string z0sdk = "z0ZzZzwzg.z0sdk";
		public const string z0udk = "z0ZzZzwzg.z0udk";
		public const string z0usk = "z0ZzZzwzg.z0usk";
		public const string z0wsk = "z0ZzZzwzg.z0wsk";
		public const string z0ysk = "z0ZzZzwzg.z0ysk";
		public const string z0zdk = "z0ZzZzwzg.z0zdk";
	}
}
