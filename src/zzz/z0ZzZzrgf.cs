namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrgf
	{
		public const string z0ask = "z0ZzZzrgf.z0ask";
		public const string z0bdk = "z0ZzZzrgf.z0bdk";
		public const string z0esk = "z0ZzZzrgf.z0esk";
		public const string z0fdk = "z0ZzZzrgf.z0fdk";
		public const string z0fsk = "z0ZzZzrgf.z0fsk";
		public const string z0hsk_caldavel20250110151206 = "z0ZzZzrgf.z0hsk_caldavel20250110151206";
		public const string z0kdk = "z0ZzZzrgf.z0kdk";
		public const string z0ksk = "z0ZzZzrgf.z0ksk";
		public const string z0ldk = "z0ZzZzrgf.z0ldk";
		public const string z0lsk = "z0ZzZzrgf.z0lsk";
		public const string z0odk = "z0ZzZzrgf.z0odk";
		public const string z0osk = "z0ZzZzrgf.z0osk";
		public const string z0pdk = "z0ZzZzrgf.z0pdk";
		public const string z0psk = "z0ZzZzrgf.z0psk";
		public const string z0sdk = "z0ZzZzrgf.z0sdk";
		public const string z0ssk = "z0ZzZzrgf.z0ssk";
		public const string z0vdk = "z0ZzZzrgf.z0vdk";
		public const string z0vsk = "z0ZzZzrgf.z0vsk";
		public const string z0wdk = "z0ZzZzrgf.z0wdk";
		public const string z0wsk = "z0ZzZzrgf.z0wsk";
		public const string z0xsk = "z0ZzZzrgf.z0xsk";
		public const string z0ysk = "z0ZzZzrgf.z0ysk";
		public const string z0zdk = "z0ZzZzrgf.z0zdk";
	}
}
