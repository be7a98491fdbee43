namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdgf
	{
		public const string z0bdk = "z0ZzZzdgf.z0bdk";
		public const string z0dsk = "z0ZzZzdgf.z0dsk";
		public const string z0edk = "z0ZzZzdgf.z0edk";
		public const string z0fsk = "z0ZzZzdgf.z0fsk";
		public const string z0gdk = "z0ZzZzdgf.z0gdk";
		public const string z0gsk = "z0ZzZzdgf.z0gsk";
		public const string z0hak = "z0ZzZzdgf.z0hak";
		public const string z0jdk = "z0ZzZzdgf.z0jdk";
		public const string z0jsk = "z0ZzZzdgf.z0jsk";
		public const string z0kak = "z0ZzZzdgf.z0kak";
		public const string z0ksk = "z0ZzZzdgf.z0ksk";
		public const string z0ldk = "z0ZzZzdgf.z0ldk";
		public const string z0nsk = "z0ZzZzdgf.z0nsk";
		public const string z0pdk = "z0ZzZzdgf.z0pdk";
		public const string z0qdk = "z0ZzZzdgf.z0qdk";
		public const string z0sdk = "z0ZzZzdgf.z0sdk";
		public const string z0ssk = "z0ZzZzdgf.z0ssk";
		public const string z0tsk = "ejBaelp6ZGdmLnowdHNrLnowWnpaemRnZi56MHRzay56MFp6WnpkZ2YuejB0c2suejBaelp6ZGdmLnowdHNr"; // read as base64: its name in base64
		public const string z0xdk = "z0ZzZzdgf.z0xdk";
		public const string z0zdk = "z0ZzZzdgf.z0zdk";
		public const string z0zsk = "z0ZzZzdgf.z0zsk";
	}
}
