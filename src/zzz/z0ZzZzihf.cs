namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzihf
	{
		public const string z0adk = "z0ZzZzihf.z0adk";
		public const string z0ask = "z0ZzZzihf.z0ask";
		public const string z0cdk = "z0ZzZzihf.z0cdk";
		public const string z0csk = "z0ZzZzihf.z0csk";
		public const string z0fak = "z0ZzZzihf.z0fak";
		public const string z0fsk = "z0ZzZzihf.z0fsk";
		public const string z0hak = "z0ZzZzihf.z0hak";
		public const string z0hsk = "z0ZzZzihf.z0hsk";
		public const string z0idk = "z0ZzZzihf.z0idk";
		public const string z0jdk = "z0ZzZzihf.z0jdk";
		public const string z0kdk = "z0ZzZzihf.z0kdk";
		public const string z0ksk = "z0ZzZzihf.z0ksk";
		public const string z0msk = "z0ZzZzihf.z0msk";
		public const string z0ndk = "z0ZzZzihf.z0ndk";
		public const string z0osk_caldavel20250110151206 = "z0ZzZzihf.z0osk_caldavel20250110151206";
		public const string z0pdk = "z0ZzZzihf.z0pdk";
		public const string z0qdk = "z0ZzZzihf.z0qdk";
		public const string z0qsk = "z0ZzZzihf.z0qsk";
		public const string z0tdk = "z0ZzZzihf.z0tdk";
		public const string z0tsk = "z0ZzZzihf.z0tsk";
		public const string z0usk = "z0ZzZzihf.z0usk";
		public const string z0vdk = "z0ZzZzihf.z0vdk";
		public const string z0ydk = "z0ZzZzihf.z0ydk";
		public const string z0zdk_jiejie20250110151206 = "z0ZzZzihf.z0zdk_jiejie20250110151206";
		public const string z0zsk = "ejBaelp6aWhmLnowenNrLnowWnpaemloZi56MHpzay56MFp6WnppaGYuejB6c2suejBaelp6aWhmLnowenNrLnowWnpaemloZi56MHpzay56MFp6WnppaGYuejB6c2s="; // read as base64: its name in base64
	}
}
