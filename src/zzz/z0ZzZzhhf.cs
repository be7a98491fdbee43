namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhhf
	{
		public const string z0ddk = "z0ZzZzhhf.z0ddk";
		public const string z0hdk = "z0ZzZzhhf.z0hdk";
		public const string z0jsk = "z0ZzZzhhf.z0jsk";
		public const string z0odk = "z0ZzZzhhf.z0odk";
		public const string z0pdk = "z0zzzzhhf.z0pdk";
		public const string z0psk = "z0ZzZzhhf.z0psk";
		public const string z0qdk = "z0ZzZzhhf.z0qdk";
		public const string z0rdk = "z0ZzZzhhf.z0rdk";
		public const string z0udk_jiejie20250110151206 = "z0ZzZzhhf.z0udk_jiejie20250110151206";
		public const string z0xdk = "z0ZzZzhhf.z0xdk";
		public const string z0ydk = "z0ZzZzhhf.z0ydk";
	}
}
