namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzajf
	{
		public const string z0ask = "z0ZzZzajf.z0ask";
		public const string z0cdk = "z0ZzZzajf.z0cdk";
		public const string z0csk = "z0ZzZzajf.z0csk";
		public const string z0ddk = "z0ZzZzajf.z0ddk";
		public const string z0fdk = "z0ZzZzajf.z0fdk";
		public const string z0fsk = "z0ZzZzajf.z0fsk";
		public const string z0hsk = "z0ZzZzajf.z0hsk";
		public const string z0jsk = "z0ZzZzajf.z0jsk";
		public const string z0kak = "z0ZzZzajf.z0kak";
		public const string z0ksk = "z0ZzZzajf.z0ksk";
		public const string z0lak = "z0ZzZzajf.z0lak";
		public const string z0mdk = "z0ZzZzajf.z0mdk";
		public const string z0ndk = "z0ZzZzajf.z0ndk";
		public const string z0nsk = "z0ZzZzajf.z0nsk";
		public const string z0odk = "z0ZzZzajf.z0odk";
		public const string z0pdk = "z0ZzZzajf.z0pdk";
		public const string z0psk = "z0ZzZzajf.z0psk";
		public const string z0ssk = "z0ZzZzajf.z0ssk";
		public const string z0tdk = "z0ZzZzajf.z0tdk";
		public const string z0vdk = "z0ZzZzajf.z0vdk";
		public const string z0wdk = "z0ZzZzajf.z0wdk";
		public const string z0wsk = "z0ZzZzajf.z0wsk";
		public const string z0ysk = "z0ZzZzajf.z0ysk";
		public const string z0zsk = "z0ZzZzajf.z0zsk";
	}
}
