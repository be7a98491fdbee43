namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzokf
	{
		public const string z0aak = "z0ZzZzokf.z0aak";
		public const string z0bsk = "z0ZzZzokf.z0bsk";
		public const string z0cdk = "z0ZzZzokf.z0cdk";
		public const string z0ddk = "z0ZzZzokf.z0ddk";
		public const string z0fdk = "z0ZzZzokf.z0fdk";
		public const string z0fsk = "z0ZzZzokf.z0fsk";
		public const string z0hdk = "z0ZzZzokf.z0hdk";
		public const string z0hsk = "z0ZzZzokf.z0hsk";
		public const string z0jak = "z0ZzZzokf.z0jak";
		public const string z0jsk = "z0ZzZzokf.z0jsk";
		public const string z0kak = "z0ZzZzokf.z0kak";
		public const string z0ldk = "z0ZzZzokf.z0ldk";
		public const string z0lsk = "z0ZzZzokf.z0lsk";
		public const string z0msk = "z0ZzZzokf.z0msk";
		public const string z0nsk = "z0ZzZzokf.z0nsk";
		public const string z0odk = "z0ZzZzokf.z0odk";
		public const string z0pdk = "z0ZzZzokf.z0pdk";
		public const string z0psk = "z0ZzZzokf.z0psk";
		public const string z0qdk = "z0ZzZzokf.z0qdk";
		public const string z0qsk = "z0ZzZzokf.z0qsk";
		public const string z0rsk = "z0ZzZzokf.z0rsk";
		public const string z0sdk = "z0ZzZzokf.z0sdk";
		public const string z0tdk = "z0ZzZzokf.z0tdk";
		public const string z0udk = "z0ZzZzokf.z0udk";
		public const string z0vdk = "z0ZzZzokf.z0vdk";
		public const string z0wak = "z0ZzZzokf.z0wak";
		public const string z0ydk = "z0ZzZzokf.z0ydk";
		public const string z0zsk = "z0ZzZzokf.z0zsk";
	}
}
