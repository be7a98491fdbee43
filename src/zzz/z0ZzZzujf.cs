namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzujf
	{
		public const string z0adk = "z0ZzZzujf.z0adk";
		public const string z0ask_caldavel20250110151206 = "z0ZzZzujf.z0ask_caldavel20250110151206";
		public const string z0bsk = "z0ZzZzujf.z0bsk";
		public const string z0csk = "z0ZzZzujf.z0csk";
		public const string z0ddk = "z0ZzZzujf.z0ddk";
		public const string z0dsk = "z0ZzZzujf.z0dsk";
		public const string z0edk = "z0ZzZzujf.z0edk";
		public const string z0fdk = "z0ZzZzujf.z0fdk";
		public const string z0fsk = "z0ZzZzujf.z0fsk";
		public const string z0gak = "z0ZzZzujf.z0gak";
		public const string z0gsk = "z0ZzZzujf.z0gsk";
		public const string z0hdk = "z0ZzZzujf.z0hdk";
		public const string z0hsk = "z0ZzZzujf.z0hsk";
		public const string z0idk = "z0ZzZzujf.z0idk";
		public const string z0jak = "z0ZzZzujf.z0jak";
		public const string z0ksk = "z0ZzZzujf.z0ksk";
		public const string z0lak = "ejBaelp6dWpmLnowbGFr"; // read as base64: its name in base64
		public const string z0lsk = "z0ZzZzujf.z0lsk";
		public const string z0mdk = "z0ZzZzujf.z0mdk";
		public const string z0odk = "z0ZzZzujf.z0odk";
		public const string z0osk = "z0ZzZzujf.z0osk";
		public const string z0pdk = "z0ZzZzujf.z0pdk";
		public const string z0psk = "z0ZzZzujf.z0psk";
		public const string z0qdk = "z0ZzZzujf.z0qdk";
		public const string z0rsk = "z0ZzZzujf.z0rsk";
		public const string z0usk = "z0ZzZzujf.z0usk";
		public const string z0vdk = "z0ZzZzujf.z0vdk";
		public const string z0vsk = "z0ZzZzujf.z0vsk";
		public const string z0wdk = "z0ZzZzujf.z0wdk";
		public const string z0xsk = "z0ZzZzujf.z0xsk";
		public const string z0ydk = "z0ZzZzujf.z0ydk";
	}
}
