namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbgf
	{
		public const string z0bdk = "z0ZzZzbgf.z0bdk";
		public const string z0bsk = "z0ZzZzbgf.z0bsk";
		public const string z0cdk = "z0ZzZzbgf.z0cdk";
		public const string z0dak = "z0ZzZzbgf.z0dak";
		public const string z0ddk = "z0ZzZzbgf.z0ddk";
		public const string z0dsk = "z0ZzZzbgf.z0dsk";
		public const string z0fsk = "z0ZzZzbgf.z0fsk";
		public const string z0gdk = "z0ZzZzbgf.z0gdk";
		public const string z0gsk = "z0ZzZzbgf.z0gsk";
		public const string z0hdk = "z0ZzZzbgf.z0hdk";
		public const string z0jak = "z0ZzZzbgf.z0jak";
		public const string z0kak = "z0ZzZzbgf.z0kak";
		public const string z0ksk = "z0ZzZzbgf.z0ksk";
		public const string z0lak = "z0ZzZzbgf.z0lak";
		public const string z0lsk = "z0ZzZzbgf.z0lsk";
		public const string z0mdk = "z0ZzZzbgf.z0mdk";
		public const string z0ndk = "z0ZzZzbgf.z0ndk";
		public const string z0qak_jiejie20250110151206 = "z0ZzZzbgf.z0qak_jiejie20250110151206";
		public const string z0qsk = "z0ZzZzbgf.z0qsk";
		public const string z0sdk = "z0ZzZzbgf.z0sdk";
		public const string z0ssk = "z0ZzZzbgf.z0ssk";
		public const string z0vdk = "z0ZzZzbgf.z0vdk";
		public const string z0wdk = "z0ZzZzbgf.z0wdk";
		public const string z0wsk_caldavel20250110151206 = "z0ZzZzbgf.z0wsk_caldavel20250110151206";
		public const string z0wsk_jiejie20250110151206 = "z0ZzZzbgf.z0wsk_jiejie20250110151206";
		public const string z0zdk = "z0ZzZzbgf.z0zdk";
		public const string z0zsk = "z0ZzZzbgf.z0zsk";
	}
}
