namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzsgf
	{
		public const string z0adk = "z0ZzZzsgf.z0adk";
		public const string z0ask = "z0ZzZzsgf.z0ask";
		public const string z0csk = "z0ZzZzsgf.z0csk";
		public const string z0dsk = "z0ZzZzsgf.z0dsk";
		public const string z0edk = "z0ZzZzsgf.z0edk";
		public const string z0esk = "z0ZzZzsgf.z0esk";
		public const string z0fdk = "z0ZzZzsgf.z0fdk";
		public const string z0hsk = "z0ZzZzsgf.z0hsk";
		public const string z0isk = "z0ZzZzsgf.z0isk";
		public const string z0jsk = "z0ZzZzsgf.z0jsk";
		public const string z0kak = "z0ZzZzsgf.z0kak";
		public const string z0kdk = "z0ZzZzsgf.z0kdk";
		public const string z0lak = "z0ZzZzsgf.z0lak";
		public const string z0ldk = "z0ZzZzsgf.z0ldk";
		public const string z0lsk = "z0ZzZzsgf.z0lsk";
		public const string z0mdk = "z0ZzZzsgf.z0mdk";
		public const string z0msk = "z0ZzZzsgf.z0msk";
		public const string z0nsk = "z0ZzZzsgf.z0nsk";
		public const string z0odk = "z0ZzZzsgf.z0odk";
		public const string z0osk = "z0ZzZzsgf.z0osk";
		public const string z0pdk = "ejBaelp6c2dmLnowcGRrLnowWnpaenNnZi56MHBkaw=="; // read as base64: its name in base64
		public const string z0qdk = "z0ZzZzsgf.z0qdk";
		public const string z0qsk = "z0ZzZzsgf.z0qsk";
		public const string z0sdk = "z0ZzZzsgf.z0sdk";
		public const string z0ssk = "z0ZzZzsgf.z0ssk";
		public const string z0tsk = "z0ZzZzsgf.z0tsk";
		public const string z0udk = "z0ZzZzsgf.z0udk";
		public const string z0vsk = "z0ZzZzsgf.z0vsk";
		public const string z0wsk = "z0ZzZzsgf.z0wsk";
		public const string z0zdk = "z0ZzZzsgf.z0zdk";
		public const string z0zsk = "z0ZzZzsgf.z0zsk";
	}
}
