namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzelf
	{
		public const string z0aak = "z0ZzZzelf.z0aak";
		public const string z0ask = "z0ZzZzelf.z0ask";
		public const string z0bak = "z0ZzZzelf.z0bak";
		public const string z0bsk = "z0ZzZzelf.z0bsk";
		public const string z0dak = "z0ZzZzelf.z0dak";
		public const string z0dsk = "z0ZzZzelf.z0dsk";
		public const string z0eak = "z0zzzzelf.z0eak";
		public const string z0edk_jiejie20250110151206 = "z0ZzZzelf.z0edk_jiejie20250110151206";
		public const string z0esk = "z0ZzZzelf.z0esk";
		public const string z0fak = "z0ZzZzelf.z0fak";
		public const string z0gsk = "z0ZzZzelf.z0gsk";
		public const string z0isk = "z0ZzZzelf.z0isk";
		public const string z0jak = "z0ZzZzelf.z0jak";
		public const string z0kdk = "z0ZzZzelf.z0kdk";
		public const string z0lsk = "z0ZzZzelf.z0lsk";
		public const string z0mak = "z0ZzZzelf.z0mak";
		public const string z0msk = "z0ZzZzelf.z0msk";
		public const string z0ndk = "z0ZzZzelf.z0ndk";
		public const string z0oak = "z0ZzZzelf.z0oak";
		public const string z0odk = "z0ZzZzelf.z0odk";
		public const string z0qak = "z0ZzZzelf.z0qak";
		public const string z0rak = "z0ZzZzelf.z0rak";
		public const string z0sak = "z0ZzZzelf.z0sak";
		public const string z0tak = "z0ZzZzelf.z0tak";
		public const string z0tdk = "z0ZzZzelf.z0tdk";
		public const string z0tsk = "z0ZzZzelf.z0tsk";
		public const string z0uak = "z0ZzZzelf.z0uak";
		public const string z0vak = "z0ZzZzelf.z0vak";
		public const string z0vdk = "z0ZzZzelf.z0vdk";
		public const string z0wak = "z0ZzZzelf.z0wak";
		public const string z0wdk = "z0ZzZzelf.z0wdk";
		public const string z0wsk = "z0ZzZzelf.z0wsk";
		public const string z0xsk_jiejie20250110151206 = "z0ZzZzelf.z0xsk_jiejie20250110151206";
		public const string z0ydk = "z0ZzZzelf.z0ydk";
		public const string z0ysk = "z0ZzZzelf.z0ysk";
		public const string z0zak = "z0ZzZzelf.z0zak";
		public const string z0zsk = "z0ZzZzelf.z0zsk";
	}
}
