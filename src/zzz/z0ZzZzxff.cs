namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxff
	{
		public const string z0adk = "z0ZzZzxff.z0adk";
		public const string z0bdk = "z0ZzZzxff.z0bdk";
		public const string z0bsk = "z0ZzZzxff.z0bsk";
		public const string z0cdk = "z0ZzZzxff.z0cdk";
		public const string z0dsk = "z0ZzZzxff.z0dsk";
		public const string z0edk = "z0ZzZzxff.z0edk";
		public const string z0esk = "z0ZzZzxff.z0esk";
		public const string z0gdk = "z0ZzZzxff.z0gdk";
		public const string z0hsk = "z0ZzZzxff.z0hsk";
		public const string z0isk = "z0ZzZzxff.z0isk";
		public const string z0jsk = "z0ZzZzxff.z0jsk";
		public const string z0kdk = "z0ZzZzxff.z0kdk";
		public const string z0ksk = "z0ZzZzxff.z0ksk";
		public const string z0lsk = "z0ZzZzxff.z0lsk";
		public const string z0mdk = "z0ZzZzxff.z0mdk";
		public const string z0msk = "z0ZzZzxff.z0msk";
		public const string z0osk = "z0ZzZzxff.z0osk";
		public const string z0psk = "z0ZzZzxff.z0psk";
		public const string z0qdk = "z0ZzZzxff.z0qdk";
		public const string z0sdk = "z0ZzZzxff.z0sdk";
		public const string z0ssk = "z0ZzZzxff.z0ssk";
		public const string z0tsk = "z0ZzZzxff.z0tsk";
		public const string z0wdk = "z0ZzZzxff.z0wdk";
		public const string z0ydk = "z0ZzZzxff.z0ydk";
	}
}
