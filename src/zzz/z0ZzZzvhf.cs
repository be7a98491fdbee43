namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvhf
	{
		public const string z0bak = "z0ZzZzvhf.z0bak";
		public const string z0cak = "z0ZzZzvhf.z0cak";
		public const string z0cdk = "z0ZzZzvhf.z0cdk";
		public const string z0eak = "z0ZzZzvhf.z0eak";
		public const string z0esk = "z0ZzZzvhf.z0esk";
		public const string z0gdk = "z0ZzZzvhf.z0gdk";
		public const string z0hak = "z0ZzZzvhf.z0hak";
		public const string z0jak = "z0ZzZzvhf.z0jak";
		public const string z0jdk = "z0ZzZzvhf.z0jdk";
		public const string z0jsk = "z0ZzZzvhf.z0jsk";
		public const string z0kak = "z0ZzZzvhf.z0kak";
		public const string z0kdk = "z0ZzZzvhf.z0kdk";
		public const string z0ldk = "z0ZzZzvhf.z0ldk";
		public const string z0lsk = "z0ZzZzvhf.z0lsk";
		public const string z0mak = "z0ZzZzvhf.z0mak";
		public const string z0mdk = "z0ZzZzvhf.z0mdk";
		public const string z0msk = "z0ZzZzvhf.z0msk";
		public const string z0nak = "z0ZzZzvhf.z0nak";
		public const string z0ndk = "z0ZzZzvhf.z0ndk";
		public const string z0nsk = "z0ZzZzvhf.z0nsk";
		public const string z0odk = "z0ZzZzvhf.z0odk";
		public const string z0osk = "z0ZzZzvhf.z0osk";
		public const string z0qak = "z0ZzZzvhf.z0qak";
		public const string z0qdk = "z0ZzZzvhf.z0qdk";
		public const string z0qsk = "z0ZzZzvhf.z0qsk";
		public const string z0rak = "z0ZzZzvhf.z0rak";
		public const string z0rdk = "z0ZzZzvhf.z0rdk";
		public const string z0tak = "z0ZzZzvhf.z0tak";
		public const string z0tdk = "z0ZzZzvhf.z0tdk";
		public const string z0udk = "z0ZzZzvhf.z0udk";
		public const string z0usk = "z0ZzZzvhf.z0usk";
		public const string z0wdk = "z0ZzZzvhf.z0wdk";
		public const string z0wsk = "z0ZzZzvhf.z0wsk";
		public const string z0xsk = "z0ZzZzvhf.z0xsk";
		public const string z0ysk = "z0ZzZzvhf.z0ysk";
		public const string z0zsk = "z0ZzZzvhf.z0zsk";
	}
}
