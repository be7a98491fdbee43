namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwhf
	{
		public const string z0aak = "z0ZzZzwhf.z0aak";
		public const string z0bak = "z0ZzZzwhf.z0bak";
		public const string z0bsk = "z0ZzZzwhf.z0bsk";
		public const string z0cdk_jiejie20250110151206 = "z0ZzZzwhf.z0cdk_jiejie20250110151206";
		public const string z0csk = "z0ZzZzwhf.z0csk";
		public const string z0dak = "z0ZzZzwhf.z0dak";
		public const string z0esk = "z0ZzZzwhf.z0esk";
		public const string z0fdk = "z0ZzZzwhf.z0fdk";
		public const string z0fsk = "z0ZzZzwhf.z0fsk";
		public const string z0gak = "z0ZzZzwhf.z0gak";
		public const string z0gdk = "z0ZzZzwhf.z0gdk";
		public const string z0gsk = "z0ZzZzwhf.z0gsk";
		public const string z0hdk = "z0ZzZzwhf.z0hdk";
		public const string z0idk = "z0ZzZzwhf.z0idk";
		public const string z0jak = "z0ZzZzwhf.z0jak";
		public const string z0jsk = "z0ZzZzwhf.z0jsk";
		public const string z0kak = "z0ZzZzwhf.z0kak";
		public const string z0ldk = "z0ZzZzwhf.z0ldk";
		public const string z0mdk = "z0ZzZzwhf.z0mdk";
		public const string z0msk = "z0ZzZzwhf.z0msk";
		public const string z0ndk = "z0ZzZzwhf.z0ndk";
		public const string z0nsk = "z0ZzZzwhf.z0nsk";
		public const string z0pdk = "z0ZzZzwhf.z0pdk";
		public const string z0sak = "z0ZzZzwhf.z0sak";
		public const string z0udk = "z0ZzZzwhf.z0udk";
		public const string z0vsk = "z0ZzZzwhf.z0vsk";
		public const string z0wsk = "z0ZzZzwhf.z0wsk";
		public const string z0yak = "z0ZzZzwhf.z0yak";
		public const string z0ysk = "z0ZzZzwhf.z0ysk";
		public const string z0zak = "z0ZzZzwhf.z0zak";
	}
}
