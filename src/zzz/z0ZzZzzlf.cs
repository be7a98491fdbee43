namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzlf
	{
		public const string z0dsk = "z0ZzZzzlf.z0dsk";
		public const string z0edk = "z0ZzZzzlf.z0edk";
		public const string z0gdk = "z0ZzZzzlf.z0gdk";
		public const string z0gsk = "z0ZzZzzlf.z0gsk";
		public const string z0isk = "z0ZzZzzlf.z0isk";
		public const string z0jak = "z0ZzZzzlf.z0jak";
		public const string z0jdk = "z0ZzZzzlf.z0jdk";
		public const string z0kak = "z0ZzZzzlf.z0kak";
		public const string z0lsk_caldavel20250110151206 = "z0ZzZzzlf.z0lsk_caldavel20250110151206";
		public const string z0mdk = "z0ZzZzzlf.z0mdk";
		public const string z0ndk = "z0ZzZzzlf.z0ndk";
		public const string z0odk = "z0ZzZzzlf.z0odk";
		public const string z0rdk = "z0ZzZzzlf.z0rdk";
		public const string z0rsk = "z0ZzZzzlf.z0rsk";
		public const string z0ssk = "z0ZzZzzlf.z0ssk";
		public const string z0tsk = "z0ZzZzzlf.z0tsk";
		public const string z0udk = "z0ZzZzzlf.z0udk";
		public const string z0vsk = "z0ZzZzzlf.z0vsk";
		public const string z0wdk = "z0zzzzzlf.z0wdk";
		public const string z0wsk = "z0ZzZzzlf.z0wsk";
		public const string z0xsk = "z0ZzZzzlf.z0xsk";
		public const string z0ydk = "z0ZzZzzlf.z0ydk";
		public const string z0zdk = "z0ZzZzzlf.z0zdk";
		public const string z0zsk = "z0ZzZzzlf.z0zsk";
	}
}
