namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznlf
	{
		public const string z0ask = "z0ZzZznlf.z0ask";
		public const string z0bak = "z0ZzZznlf.z0bak";
		public const string z0cak = "z0ZzZznlf.z0cak";
		public const string z0csk = "z0ZzZznlf.z0csk";
		public const string z0ddk = "z0ZzZznlf.z0ddk";
		public const string z0dsk = "z0ZzZznlf.z0dsk";
		public const string z0eak = "z0ZzZznlf.z0eak";
		public const string z0edk = "z0ZzZznlf.z0edk";
		public const string z0fak = "z0ZzZznlf.z0fak";
		public const string z0gdk = "z0ZzZznlf.z0gdk";
		public const string z0hak = "z0ZzZznlf.z0hak";
		public const string z0hdk = "z0ZzZznlf.z0hdk";
		public const string z0idk = "z0ZzZznlf.z0idk";
		public const string z0jqk = "z0ZzZznlf.z0jqk";
		public const string z0jsk = "z0ZzZznlf.z0jsk";
		public const string z0kak = "z0ZzZznlf.z0kak";
		public const string z0kdk = "z0ZzZznlf.z0kdk";
		public const string z0kqk = "z0ZzZznlf.z0kqk";
		public const string z0lak = "z0ZzZznlf.z0lak";
		public const string z0ldk = "z0ZzZznlf.z0ldk";
		public const string z0lqk = "z0ZzZznlf.z0lqk";
		public const string z0lsk = "z0ZzZznlf.z0lsk";
		public const string z0ndk = "z0ZzZznlf.z0ndk";
		public const string z0nsk = "z0ZzZznlf.z0nsk";
		public const string z0psk = "z0ZzZznlf.z0psk";
		public const string z0qdk = "z0ZzZznlf.z0qdk";
		public const string z0qsk = "z0ZzZznlf.z0qsk";
		public const string z0sdk = "z0zzzznlf.z0sdk";
		public const string z0udk = "z0ZzZznlf.z0udk";
		public const string z0usk = "z0ZzZznlf.z0usk";
		public const string z0vsk = "z0ZzZznlf.z0vsk";
		public const string z0xak = "z0ZzZznlf.z0xak";
		public const string z0xdk = "z0ZzZznlf.z0xdk";
		public const string z0ysk = "z0ZzZznlf.z0ysk";
		public const string z0zdk = "z0ZzZznlf.z0zdk";
	}
}
