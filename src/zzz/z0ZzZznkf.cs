namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznkf
	{
		public const string z0ask = "z0ZzZznkf.z0ask";
		public const string z0bsk = "z0ZzZznkf.z0bsk";
		public const string z0csk = "z0ZzZznkf.z0csk";
		public const string z0dsk = "z0ZzZznkf.z0dsk";
		public const string z0edk = "z0ZzZznkf.z0edk";
		public const string z0fdk = "z0ZzZznkf.z0fdk";
		public const string z0fsk = "z0ZzZznkf.z0fsk";
		public const string z0gdk = "z0ZzZznkf.z0gdk";
		public const string z0hdk = "z0ZzZznkf.z0hdk";
		public const string z0jak = "z0ZzZznkf.z0jak";
		public const string z0jdk = "z0ZzZznkf.z0jdk";
		public const string z0jsk = "z0ZzZznkf.z0jsk";
		public const string z0lak = "z0ZzZznkf.z0lak";
		public const string z0mdk = "z0ZzZznkf.z0mdk";
		public const string z0msk = "z0ZzZznkf.z0msk";
		public const string z0osk = "z0ZzZznkf.z0osk";
		public const string z0qdk = "z0ZzZznkf.z0qdk";
		public const string z0sdk = "z0ZzZznkf.z0sdk";
		public const string z0tdk = "z0ZzZznkf.z0tdk";
		public const string z0tsk = "z0ZzZznkf.z0tsk";
		public const string z0udk = "z0ZzZznkf.z0udk";
		public const string z0vsk = "z0ZzZznkf.z0vsk";
		public const string z0wsk = "z0ZzZznkf.z0wsk";
		public const string z0ysk = "z0ZzZznkf.z0ysk";
		public const string z0zsk = "z0ZzZznkf.z0zsk";
	}
}
