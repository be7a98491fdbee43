namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzohf
	{
		public const string z0ask = "z0ZzZzohf.z0ask";
		public const string z0bdk = "z0ZzZzohf.z0bdk";
		public const string z0cdk = "z0ZzZzohf.z0cdk";
		public const string z0csk = "z0ZzZzohf.z0csk";
		public const string z0dak = "z0ZzZzohf.z0dak";
		public const string z0edk = "z0ZzZzohf.z0edk";
		public const string z0fak = "z0ZzZzohf.z0fak";
		public const string z0fdk = "z0ZzZzohf.z0fdk";
		public const string z0fsk = "z0ZzZzohf.z0fsk";
		public const string z0gak = "z0ZzZzohf.z0gak";
		public const string z0gdk = "z0ZzZzohf.z0gdk";
		public const string z0gsk = "z0ZzZzohf.z0gsk";
		public const string z0iak = "z0ZzZzohf.z0iak";
		public const string z0idk = "z0ZzZzohf.z0idk";
		public const string z0jak = "z0ZzZzohf.z0jak";
		public const string z0kak = "z0ZzZzohf.z0kak";
		public const string z0kdk = "z0ZzZzohf.z0kdk";
		public const string z0lsk = "z0ZzZzohf.z0lsk";
		public const string z0nsk = "z0ZzZzohf.z0nsk";
		public const string z0oak = "z0ZzZzohf.z0oak";
		public const string z0odk = "z0ZzZzohf.z0odk";
		public const string z0osk = "z0ZzZzohf.z0osk";
		public const string z0pak = "z0ZzZzohf.z0pak";
		public const string z0qdk = "z0ZzZzohf.z0qdk";
		public const string z0qsk = "z0ZzZzohf.z0qsk";
		public const string z0rak = "z0ZzZzohf.z0rak";
		public const string z0rdk = "z0ZzZzohf.z0rdk";
		public const string z0sak = "z0ZzZzohf.z0sak";
		public const string z0sdk = "z0ZzZzohf.z0sdk";
		public const string z0tdk = "z0ZzZzohf.z0tdk";
		public const string z0uak = "z0ZzZzohf.z0uak";
		public const string z0udk = "z0ZzZzohf.z0udk";
		public const string z0usk = "z0ZzZzohf.z0usk";
		public const string z0ydk = "z0ZzZzohf.z0ydk";
		public const string z0ysk = "z0ZzZzohf.z0ysk";
		public const string z0zsk = "z0ZzZzohf.z0zsk";
	}
}
