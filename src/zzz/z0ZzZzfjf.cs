namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfjf
	{
		public const string z0ask = "z0ZzZzfjf.z0ask";
		public const string z0bsk_caldavel20250110151206 = "z0ZzZzfjf.z0bsk_caldavel20250110151206";
		public const string z0cdk = "z0ZzZzfjf.z0cdk";
		public const string z0dak = "z0ZzZzfjf.z0dak";
		public const string z0dsk = "z0ZzZzfjf.z0dsk";
		public const string z0esk = "z0ZzZzfjf.z0esk";
		public const string z0fak = "z0ZzZzfjf.z0fak";
		public const string z0fdk = "z0ZzZzfjf.z0fdk";
		public const string z0gsk = "z0ZzZzfjf.z0gsk";
		public const string z0hdk = "z0ZzZzfjf.z0hdk";
		public const string z0idk = "z0ZzZzfjf.z0idk";
		public const string z0jak = "z0ZzZzfjf.z0jak";
		public const string z0jsk = "z0ZzZzfjf.z0jsk";
		public const string z0ldk = "z0ZzZzfjf.z0ldk";
		public const string z0lsk = "z0ZzZzfjf.z0lsk";
		public const string z0msk = "z0ZzZzfjf.z0msk";
		public const string z0ndk = "z0ZzZzfjf.z0ndk";
		public const string z0nsk = "z0ZzZzfjf.z0nsk";
		public const string z0odk = "z0ZzZzfjf.z0odk";
		public const string z0osk = "z0ZzZzfjf.z0osk";
		public const string z0psk = "z0ZzZzfjf.z0psk";
		public const string z0qdk = "z0ZzZzfjf.z0qdk";
		public const string z0rdk_caldavel20250110151206 = "z0ZzZzfjf.z0rdk_caldavel20250110151206";
		public const string z0tdk = "z0ZzZzfjf.z0tdk";
		public const string z0tsk = "z0ZzZzfjf.z0tsk";
		public const string z0vdk = "z0ZzZzfjf.z0vdk";
		public const string z0vsk = "z0ZzZzfjf.z0vsk";
		public const string z0wdk = "z0ZzZzfjf.z0wdk";
		public const string z0ydk = "z0zzzzfjf.z0ydk";
		public const string z0ysk = "z0ZzZzfjf.z0ysk";
		public const string z0zsk = "z0ZzZzfjf.z0zsk";
	}
}
