namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdhf
	{
		public const string z0aak = "z0ZzZzdhf.z0aak";
		public const string z0adk = "z0ZzZzdhf.z0adk";
		public const string z0bdk = "z0ZzZzdhf.z0bdk";
		public const string z0cdk = "ejBaelp6ZGhmLnowY2Rr"; // read as base64: its name in base64
		public const string z0csk = "z0ZzZzdhf.z0csk";
		public const string z0ddk = "z0ZzZzdhf.z0ddk";
		public const string z0edk = "z0ZzZzdhf.z0edk";
		public const string z0gdk = "z0ZzZzdhf.z0gdk";
		public const string z0hak = "z0ZzZzdhf.z0hak";
		public const string z0hsk = "z0ZzZzdhf.z0hsk";
		public const string z0idk = "z0ZzZzdhf.z0idk";
		public const string z0isk = "z0ZzZzdhf.z0isk";
		public const string z0kak = "z0ZzZzdhf.z0kak";
		public const string z0lsk = "z0ZzZzdhf.z0lsk";
		public const string z0mdk = "z0ZzZzdhf.z0mdk";
		public const string z0ndk = "z0ZzZzdhf.z0ndk";
		public const string z0osk = "z0ZzZzdhf.z0osk";
		public const string z0sak = "z0ZzZzdhf.z0sak";
		public const string z0tak = "z0ZzZzdhf.z0tak";
		public const string z0udk = "z0ZzZzdhf.z0udk";
		public const string z0usk = "z0ZzZzdhf.z0usk";
		public const string z0vsk = "z0ZzZzdhf.z0vsk";
		public const string z0xsk = "z0ZzZzdhf.z0xsk";
		public const string z0ydk = "z0ZzZzdhf.z0ydk";
		public const string z0ysk = "z0ZzZzdhf.z0ysk";
	}
}
