namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxhf
	{
		public const string z0aak = "z0ZzZzxhf.z0aak";
		public const string z0aqk = "z0ZzZzxhf.z0aqk";
		public const string z0ask = "z0ZzZzxhf.z0ask";
		public const string z0bak = "z0ZzZzxhf.z0bak";
		public const string z0cak_jiejie20250110151206 = "z0ZzZzxhf.z0cak_jiejie20250110151206";
		public const string z0cdk = "z0ZzZzxhf.z0cdk";
		public const string z0ddk = "z0ZzZzxhf.z0ddk";
		public const string z0dsk = "z0ZzZzxhf.z0dsk";
		public const string z0esk = "z0ZzZzxhf.z0esk";
		public const string z0fdk = "z0zzzzxhf.z0fdk";
		public const string z0gqk = "ejBaelp6eGhmLnowZ3Fr"; // read as base64: its name in base64
		public const string z0gsk = "z0ZzZzxhf.z0gsk";
		public const string z0hak = "z0ZzZzxhf.z0hak";
		public const string z0hqk = "z0ZzZzxhf.z0hqk";
		public const string z0iak = "z0ZzZzxhf.z0iak";
		public const string z0isk = "z0ZzZzxhf.z0isk";
		public const string z0jak = "z0ZzZzxhf.z0jak";
		public const string z0jsk = "z0ZzZzxhf.z0jsk";
		public const string z0lak = "z0ZzZzxhf.z0lak";
		public const string z0ldk = "z0ZzZzxhf.z0ldk";
		public const string z0lqk = "z0ZzZzxhf.z0lqk";
		public const string z0lsk = "z0ZzZzxhf.z0lsk";
		public const string z0mak = "z0ZzZzxhf.z0mak";
		public const string z0mdk = "z0ZzZzxhf.z0mdk";
		public const string z0msk = "z0ZzZzxhf.z0msk";
		public const string z0ndk_caldavel20250110151206 = "z0ZzZzxhf.z0ndk_caldavel20250110151206";
		public const string z0ndk_jiejie20250110151206 = "z0ZzZzxhf.z0ndk_jiejie20250110151206";
		public const string z0odk = "z0ZzZzxhf.z0odk";
		public const string z0qak = "z0ZzZzxhf.z0qak";
		public const string z0qdk = "z0ZzZzxhf.z0qdk";
		public const string z0qsk = "z0ZzZzxhf.z0qsk";
		public const string z0rak = "z0ZzZzxhf.z0rak";
		public const string z0rdk = "z0ZzZzxhf.z0rdk";
		public const string z0rsk = "z0ZzZzxhf.z0rsk";
		public const string z0sak = "z0ZzZzxhf.z0sak";
		public const string z0sqk = "z0ZzZzxhf.z0sqk";
		public const string z0uak = "z0ZzZzxhf.z0uak";
		public const string z0udk = "z0ZzZzxhf.z0udk";
		public const string z0vdk = "z0ZzZzxhf.z0vdk";
		public const string z0vsk = "z0ZzZzxhf.z0vsk";
		public const string z0wqk = "z0ZzZzxhf.z0wqk";
		public const string z0xdk = "z0ZzZzxhf.z0xdk";
		public const string z0xsk = "z0ZzZzxhf.z0xsk";
		public const string z0ydk = "z0ZzZzxhf.z0ydk";
	}
}
