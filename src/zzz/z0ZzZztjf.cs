namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztjf
	{
		public const string z0aak = "z0ZzZztjf.z0aak";
		public const string z0ask = "z0ZzZztjf.z0ask";
		public const string z0cak = "z0ZzZztjf.z0cak";
		public const string z0cdk = "z0ZzZztjf.z0cdk";
		public const string z0ddk = "z0ZzZztjf.z0ddk";
		public const string z0dsk = "z0ZzZztjf.z0dsk";
		public const string z0edk = "z0ZzZztjf.z0edk";
		public const string z0gdk = "z0ZzZztjf.z0gdk";
		public const string z0gqk = "z0ZzZztjf.z0gqk";
		public const string z0hak = "z0ZzZztjf.z0hak";
		public const string z0hqk = "z0ZzZztjf.z0hqk";
		public const string z0iak = "z0ZzZztjf.z0iak";
		public const string z0isk = "z0ZzZztjf.z0isk";
		public const string z0jqk = "z0ZzZztjf.z0jqk";
		public const string z0kak = "z0ZzZztjf.z0kak";
		public const string z0ksk = "z0ZzZztjf.z0ksk";
		public const string z0mak = "z0ZzZztjf.z0mak";
		public const string z0mdk = "z0ZzZztjf.z0mdk";
		public const string z0ndk = "z0ZzZztjf.z0ndk";
		public const string z0odk = "z0ZzZztjf.z0odk";
		public const string z0osk = "z0ZzZztjf.z0osk";
		public const string z0pdk = "z0ZzZztjf.z0pdk";
		public const string z0rak = "z0ZzZztjf.z0rak";
		public const string z0sdk = "z0ZzZztjf.z0sdk";
		public const string z0ssk = "z0ZzZztjf.z0ssk";
		public const string z0tak = "z0ZzZztjf.z0tak";
		public const string z0tdk = "z0ZzZztjf.z0tdk";
		public const string z0tsk = "z0ZzZztjf.z0tsk";
		public const string z0uak = "z0ZzZztjf.z0uak";
		public const string z0udk = "z0ZzZztjf.z0udk";
		public const string z0vak = "z0ZzZztjf.z0vak";
		public const string z0vdk = "z0ZzZztjf.z0vdk";
		public const string z0wdk = "z0ZzZztjf.z0wdk";
		public const string z0wsk = "z0ZzZztjf.z0wsk";
		public const string z0xdk = "z0ZzZztjf.z0xdk";
		public const string z0ydk = "z0ZzZztjf.z0ydk";
		public const string z0ysk = "z0ZzZztjf.z0ysk";
		public const string z0zak = "z0ZzZztjf.z0zak";
	}
}
