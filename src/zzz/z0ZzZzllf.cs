namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzllf
	{
		public const string z0ask = "z0ZzZzllf.z0ask";
		public const string z0cak = "z0ZzZzllf.z0cak";
		public const string z0cdk = "z0ZzZzllf.z0cdk";
		public const string z0csk = "z0ZzZzllf.z0csk";
		public const string z0ddk = "z0ZzZzllf.z0ddk";
		public const string z0eak = "z0ZzZzllf.z0eak";
		public const string z0edk = "z0ZzZzllf.z0edk";
		public const string z0fak = "z0ZzZzllf.z0fak";
		public const string z0fdk = "z0ZzZzllf.z0fdk";
		public const string z0gsk = "z0ZzZzllf.z0gsk";
		public const string z0hdk = "z0ZzZzllf.z0hdk";
		public const string z0hqk = "z0ZzZzllf.z0hqk";
		public const string z0hsk = "z0ZzZzllf.z0hsk";
		public const string z0iak = "ejBaelp6bGxmLnowaWFr"; // read as base64: its name in base64
		public const string z0jdk = "z0ZzZzllf.z0jdk";
		public const string z0jqk = "z0ZzZzllf.z0jqk";
		public const string z0jsk = "z0ZzZzllf.z0jsk";
		public const string z0ksk = "z0ZzZzllf.z0ksk";
		public const string z0lak = "z0ZzZzllf.z0lak";
		public const string z0lsk = "z0ZzZzllf.z0lsk";
		public const string z0nak = "z0ZzZzllf.z0nak";
		public const string z0oak = "z0ZzZzllf.z0oak";
		public const string z0odk = "z0ZzZzllf.z0odk";
		public const string z0osk = "z0ZzZzllf.z0osk";
		public const string z0pak = "z0ZzZzllf.z0pak";
		public const string z0pdk = "z0ZzZzllf.z0pdk";
		public const string z0psk = "z0ZzZzllf.z0psk";
		public const string z0qdk = "z0ZzZzllf.z0qdk";
		public const string z0rak = "z0ZzZzllf.z0rak";
		public const string z0rdk = "z0ZzZzllf.z0rdk";
		public const string z0tdk = "z0ZzZzllf.z0tdk";
		public const string z0tsk = "z0ZzZzllf.z0tsk";
		public const string z0udk = "z0ZzZzllf.z0udk";
		public const string z0usk = "z0ZzZzllf.z0usk";
		public const string z0vak = "z0ZzZzllf.z0vak";
		public const string z0vdk = "z0ZzZzllf.z0vdk";
		public const string z0wak = "z0ZzZzllf.z0wak";
		public const string z0wdk = "z0ZzZzllf.z0wdk";
		public const string z0xdk = "z0ZzZzllf.z0xdk";
		public const string z0xsk = "z0ZzZzllf.z0xsk";
		public const string z0ysk = "z0ZzZzllf.z0ysk";
		public const string z0zsk = "z0ZzZzllf.z0zsk";
	}
}
