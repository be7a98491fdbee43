namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznhf
	{
		public const string z0ask = "z0ZzZznhf.z0ask";
		public const string z0bsk = "z0ZzZznhf.z0bsk";
		public const string z0csk = "z0ZzZznhf.z0csk";
		public const string z0edk = "z0ZzZznhf.z0edk";
		public const string z0fsk = "z0ZzZznhf.z0fsk";
		public const string z0gsk = "z0ZzZznhf.z0gsk";
		public const string z0hdk = "z0ZzZznhf.z0hdk";
		public const string z0idk = "z0ZzZznhf.z0idk";
		public const string z0jdk = "z0ZzZznhf.z0jdk";
		public const string z0jsk = "z0ZzZznhf.z0jsk";
		public const string z0kdk = "z0ZzZznhf.z0kdk";
		public const string z0ksk = "z0ZzZznhf.z0ksk";
		public const string z0lsk = "z0ZzZznhf.z0lsk";
		public const string z0mdk = "z0ZzZznhf.z0mdk";
		public const string z0msk = "z0ZzZznhf.z0msk";
		public const string z0ndk = "z0ZzZznhf.z0ndk";
		public const string z0psk = "z0ZzZznhf.z0psk";
		public const string z0rdk = "z0ZzZznhf.z0rdk";
		public const string z0tdk = "z0ZzZznhf.z0tdk";
		public const string z0tsk = "z0ZzZznhf.z0tsk";
		public const string z0usk = "z0ZzZznhf.z0usk";
		public const string z0vdk = "z0ZzZznhf.z0vdk";
		public const string z0wsk = "z0ZzZznhf.z0wsk";
		public const string z0xdk = "z0ZzZznhf.z0xdk";
		public const string z0zdk = "z0ZzZznhf.z0zdk";
	}
}
