namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztff
	{
		public const string z0adk = "z0ZzZztff.z0adk";
		public const string z0ask = "z0ZzZztff.z0ask";
		public const string z0bdk = "z0ZzZztff.z0bdk";
		public const string z0ddk = "z0ZzZztff.z0ddk";
		public const string z0dsk = "z0ZzZztff.z0dsk";
		public const string z0gdk = "z0ZzZztff.z0gdk";
		public const string z0hdk = "z0ZzZztff.z0hdk";
		public const string z0hsk = "z0ZzZztff.z0hsk";
		public const string z0kdk = "z0ZzZztff.z0kdk";
		public const string z0ndk = "z0ZzZztff.z0ndk";
		public const string z0osk = "z0ZzZztff.z0osk";
		public const string z0rdk = "z0ZzZztff.z0rdk";
		public const string z0rsk = "z0ZzZztff.z0rsk";
		public const string z0sdk = "z0ZzZztff.z0sdk";
		public const string z0usk = "z0ZzZztff.z0usk";
		public const string z0vdk = "z0ZzZztff.z0vdk";
		public const string z0wsk = "z0ZzZztff.z0wsk";
		public const string z0xdk = "z0ZzZztff.z0xdk";
		public const string z0ydk = "z0ZzZztff.z0ydk";
		public const string z0ysk = "z0ZzZztff.z0ysk";
		public const string z0zdk = "z0ZzZztff.z0zdk";
	}
}
