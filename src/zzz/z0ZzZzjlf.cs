namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjlf
	{
		public const string z0aak = "z0ZzZzjlf.z0aak";
		public const string z0ask = "z0ZzZzjlf.z0ask";
		public const string z0bdk = "z0ZzZzjlf.z0bdk";
		public const string z0bsk = "z0ZzZzjlf.z0bsk";
		public const string z0cdk = "z0ZzZzjlf.z0cdk";
		public const string z0dak_caldavel20250110151206 = "z0ZzZzjlf.z0dak_caldavel20250110151206";
		public const string z0ddk = "z0ZzZzjlf.z0ddk";
		public const string z0dsk = "z0ZzZzjlf.z0dsk";
		public const string z0edk = "z0ZzZzjlf.z0edk";
		public const string z0esk = "z0ZzZzjlf.z0esk";
		public const string z0fak = "z0ZzZzjlf.z0fak";
		public const string z0fdk = "z0ZzZzjlf.z0fdk";
		public const string z0gsk = "z0ZzZzjlf.z0gsk";
		public const string z0hdk = "z0ZzZzjlf.z0hdk";
		public const string z0jsk_caldavel20250110151206 = "z0ZzZzjlf.z0jsk_caldavel20250110151206";
		public const string z0jsk_jiejie20250110151206 = "z0ZzZzjlf.z0jsk_jiejie20250110151206";
		public const string z0kdk = "z0ZzZzjlf.z0kdk";
		public const string z0ksk = "z0ZzZzjlf.z0ksk";
		public const string z0lak = "z0ZzZzjlf.z0lak";
		public const string z0mdk = "z0ZzZzjlf.z0mdk";
		public const string z0msk = "z0ZzZzjlf.z0msk";
		public const string z0ndk = "z0ZzZzjlf.z0ndk";
		public const string z0nsk = "z0ZzZzjlf.z0nsk";
		public const string z0odk = "z0ZzZzjlf.z0odk";
		public const string z0osk = "z0ZzZzjlf.z0osk";
		public const string z0qdk = "z0ZzZzjlf.z0qdk";
		public const string z0rak = "z0ZzZzjlf.z0rak";
		public const string z0rdk = "z0ZzZzjlf.z0rdk";
		public const string z0rsk = "z0ZzZzjlf.z0rsk";
		public const string z0tsk = "z0ZzZzjlf.z0tsk";
		public const string z0usk = "z0ZzZzjlf.z0usk";
		public const string z0vdk_jiejie20250110151206 = "z0ZzZzjlf.z0vdk_jiejie20250110151206";
		public const string z0vsk = "z0ZzZzjlf.z0vsk";
		public const string z0wdk = "z0ZzZzjlf.z0wdk";
		public const string z0xdk = "z0ZzZzjlf.z0xdk";
		public const string z0ydk = "z0ZzZzjlf.z0ydk";
		public const string z0ysk = "z0zzzzjlf.z0ysk";
		public const string z0zdk = "z0ZzZzjlf.z0zdk";
	}
}
