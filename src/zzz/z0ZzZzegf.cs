namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzegf
	{
		public const string z0ask = "z0ZzZzegf.z0ask";
		public const string z0bdk = "z0ZzZzegf.z0bdk";
		public const string z0bsk = "z0ZzZzegf.z0bsk";
		public const string z0cdk_jiejie20250110151206 = "z0ZzZzegf.z0cdk_jiejie20250110151206";
		public const string z0csk = "z0ZzZzegf.z0csk";
		public const string z0ddk = "z0ZzZzegf.z0ddk";
		public const string z0edk = "z0ZzZzegf.z0edk";
		public const string z0esk = "z0ZzZzegf.z0esk";
		public const string z0fdk = "z0ZzZzegf.z0fdk";
		public const string z0fsk = "z0zzzzegf.z0fsk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0gsk = "#7A305A;#7A5A7A;#656766;#2E7A30;#67736B";
		public const string z0hdk = "z0ZzZzegf.z0hdk";
		public const string z0hsk = "z0ZzZzegf.z0hsk";
		public const string z0idk = "z0ZzZzegf.z0idk";
		public const string z0mdk = "z0ZzZzegf.z0mdk";
		public const string z0msk = "z0zzzzegf.z0msk";
		public const string z0ndk = "z0ZzZzegf.z0ndk";
		public const string z0odk = "z0ZzZzegf.z0odk";
		public const string z0osk = "z0ZzZzegf.z0osk";
		public const string z0psk = "z0ZzZzegf.z0psk";
		public const string z0qsk = "z0ZzZzegf.z0qsk";
		public const string z0rdk = "z0ZzZzegf.z0rdk";
		public const string z0rsk = "z0ZzZzegf.z0rsk";
		public const string z0sdk = "z0ZzZzegf.z0sdk";
		public const string z0vdk = "z0ZzZzegf.z0vdk";
		public const string z0vsk = "z0ZzZzegf.z0vsk";
		public const string z0wdk = "z0ZzZzegf.z0wdk";
		public const string z0ysk = "z0ZzZzegf.z0ysk";
		public const string z0zdk = "z0ZzZzegf.z0zdk";
	}
}
