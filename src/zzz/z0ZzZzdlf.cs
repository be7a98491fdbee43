namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdlf
	{
		public const string z0aak = "z0ZzZzdlf.z0aak";
		public const string z0adk = "z0ZzZzdlf.z0adk";
		public const string z0bdk = "z0ZzZzdlf.z0bdk";
		public const string z0bsk = "z0ZzZzdlf.z0bsk";
		public const string z0csk = "z0ZzZzdlf.z0csk";
		public const string z0ddk = "z0ZzZzdlf.z0ddk";
		public const string z0eak = "z0ZzZzdlf.z0eak";
		public const string z0esk = "z0ZzZzdlf.z0esk";
		public const string z0fak = "z0ZzZzdlf.z0fak";
		public const string z0fdk = "z0ZzZzdlf.z0fdk";
		public const string z0gdk = "z0ZzZzdlf.z0gdk";
		public const string z0gsk = "z0ZzZzdlf.z0gsk";
		public const string z0hsk = "z0ZzZzdlf.z0hsk";
		public const string z0iak = "z0ZzZzdlf.z0iak";
		public const string z0idk = "z0ZzZzdlf.z0idk";
		public const string z0kak = "z0ZzZzdlf.z0kak";
		public const string z0kdk = "z0ZzZzdlf.z0kdk";
		public const string z0ksk = "z0ZzZzdlf.z0ksk";
		public const string z0lak = "z0ZzZzdlf.z0lak";
		public const string z0lsk = "z0ZzZzdlf.z0lsk";
		public const string z0nak = "z0zzzzdlf.z0nak";
		public const string z0oak = "z0ZzZzdlf.z0oak";
		public const string z0odk = "z0ZzZzdlf.z0odk";
		public const string z0osk = "z0ZzZzdlf.z0osk";
		public const string z0pak = "z0ZzZzdlf.z0pak";
		public const string z0psk = "z0ZzZzdlf.z0psk";
		public const string z0qak = "z0ZzZzdlf.z0qak";
		public const string z0qsk = "z0ZzZzdlf.z0qsk";
		public const string z0rak = "z0ZzZzdlf.z0rak";
		public const string z0rsk = "z0ZzZzdlf.z0rsk";
		public const string z0sdk = "z0ZzZzdlf.z0sdk";
		public const string z0ssk = "z0ZzZzdlf.z0ssk";
		public const string z0tdk_caldavel20250110151206 = "z0ZzZzdlf.z0tdk_caldavel20250110151206";
		public const string z0tdk_jiejie20250110151206 = "z0ZzZzdlf.z0tdk_jiejie20250110151206";
		public const string z0vak = "z0ZzZzdlf.z0vak";
		public const string z0vdk = "z0ZzZzdlf.z0vdk";
		public const string z0vsk = "z0ZzZzdlf.z0vsk";
		public const string z0wdk = "z0ZzZzdlf.z0wdk";
		public const string z0wsk = "z0ZzZzdlf.z0wsk";
		public const string z0ydk = "z0ZzZzdlf.z0ydk";
		public const string z0ysk = "z0ZzZzdlf.z0ysk";
	}
}
