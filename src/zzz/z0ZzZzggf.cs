namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzggf
	{
		public const string z0aak = "z0ZzZzggf.z0aak";
		public const string z0adk = "z0ZzZzggf.z0adk";
		public const string z0ask = "z0ZzZzggf.z0ask";
		public const string z0bdk = "z0ZzZzggf.z0bdk";
		public const string z0cak = "z0ZzZzggf.z0cak";
		public const string z0fak = "z0ZzZzggf.z0fak";
		public const string z0fdk = "z0ZzZzggf.z0fdk";
		public const string z0gsk = "z0zzzzggf.z0gsk";
		public const string z0hdk = "z0ZzZzggf.z0hdk";
		public const string z0isk = "z0ZzZzggf.z0isk";
		public const string z0kdk = "z0ZzZzggf.z0kdk";
		public const string z0ksk = "z0ZzZzggf.z0ksk";
		public const string z0lak = "z0ZzZzggf.z0lak";
		public const string z0ldk = "z0ZzZzggf.z0ldk";
		public const string z0mak = "z0ZzZzggf.z0mak";
		public const string z0mdk = "z0ZzZzggf.z0mdk";
		public const string z0nak = "z0ZzZzggf.z0nak";
		public const string z0nsk = "z0ZzZzggf.z0nsk";
		public const string z0osk = "z0ZzZzggf.z0osk";
		public const string z0pak = "z0ZzZzggf.z0pak";
		public const string z0pdk = "z0zzzzggf.z0pdk";
		public const string z0psk = "z0ZzZzggf.z0psk";
		public const string z0rak = "ejBaelp6Z2dmLnowcmFr"; // read as base64: its name in base64
		public const string z0rdk = "z0ZzZzggf.z0rdk";
		public const string z0ssk = "z0ZzZzggf.z0ssk";
		public const string z0tsk = "z0ZzZzggf.z0tsk";
		public const string z0vdk = "z0ZzZzggf.z0vdk";
		public const string z0wak = "z0ZzZzggf.z0wak";
		public const string z0wsk = "z0ZzZzggf.z0wsk";
		public const string z0xak = "z0ZzZzggf.z0xak";
		public const string z0xdk = "z0ZzZzggf.z0xdk";
	}
}
