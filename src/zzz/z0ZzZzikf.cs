namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzikf
	{
		public const string z0aak = "z0ZzZzikf.z0aak";
		public const string z0adk = "z0ZzZzikf.z0adk";
		public const string z0ask = "z0ZzZzikf.z0ask";
		public const string z0bdk = "z0ZzZzikf.z0bdk";
		public const string z0cdk = "z0ZzZzikf.z0cdk";
		public const string z0csk = "z0ZzZzikf.z0csk";
		public const string z0dak = "z0ZzZzikf.z0dak";
		public const string z0edk = "z0ZzZzikf.z0edk";
		public const string z0esk = "z0ZzZzikf.z0esk";
		public const string z0fsk = "z0ZzZzikf.z0fsk";
		public const string z0gak = "z0ZzZzikf.z0gak";
		public const string z0hsk = "z0ZzZzikf.z0hsk";
		public const string z0idk = "z0ZzZzikf.z0idk";
		public const string z0jsk = "z0ZzZzikf.z0jsk";
		public const string z0kak = "z0ZzZzikf.z0kak";
		public const string z0kdk = "z0ZzZzikf.z0kdk";
		public const string z0mdk = "z0ZzZzikf.z0mdk";
		public const string z0msk = "z0ZzZzikf.z0msk";
		public const string z0ndk = "z0ZzZzikf.z0ndk";
		public const string z0nsk = "z0ZzZzikf.z0nsk";
		public const string z0osk = "z0ZzZzikf.z0osk";
		public const string z0rsk = "z0ZzZzikf.z0rsk";
		public const string z0sak = "z0ZzZzikf.z0sak";
		public const string z0tdk = "z0ZzZzikf.z0tdk";
		public const string z0tsk = "z0ZzZzikf.z0tsk";
		public const string z0udk = "z0ZzZzikf.z0udk";
		public const string z0usk = "z0ZzZzikf.z0usk";
		public const string z0vsk = "z0ZzZzikf.z0vsk";
		public const string z0wdk = "z0ZzZzikf.z0wdk";
		public const string z0xdk = "z0ZzZzikf.z0xdk";
		public const string z0zdk = "z0ZzZzikf.z0zdk";
		public const string z0zsk = "z0ZzZzikf.z0zsk";
	}
}
