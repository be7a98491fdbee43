namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjdf
	{
		public const string z0adk = "z0ZzZzjdf.z0adk";
		public const string z0ask = "z0ZzZzjdf.z0ask";
		public const string z0bdk = "z0ZzZzjdf.z0bdk";
		public const string z0bsk = "z0ZzZzjdf.z0bsk";
		public const string z0cdk = "z0ZzZzjdf.z0cdk";
		public const string z0fak = "z0ZzZzjdf.z0fak";
		public const string z0gak = "z0ZzZzjdf.z0gak";
		public const string z0gdk = "z0ZzZzjdf.z0gdk";
		public const string z0hak = "z0ZzZzjdf.z0hak";
		public const string z0jsk = "z0ZzZzjdf.z0jsk";
		public const string z0ksk = "z0ZzZzjdf.z0ksk";
		public const string z0lak = "z0ZzZzjdf.z0lak";
		public const string z0mdk = "z0ZzZzjdf.z0mdk";
		public const string z0msk = "z0ZzZzjdf.z0msk";
		public const string z0nsk = "z0ZzZzjdf.z0nsk";
		public const string z0odk = "z0ZzZzjdf.z0odk";
		public const string z0osk = "z0ZzZzjdf.z0osk";
		public const string z0pdk = "z0ZzZzjdf.z0pdk";
		public const string z0qsk = "z0ZzZzjdf.z0qsk";
		public const string z0rak = "z0ZzZzjdf.z0rak";
		public const string z0rdk = "z0ZzZzjdf.z0rdk";
		public const string z0sak = "z0ZzZzjdf.z0sak";
		public const string z0tak = "z0ZzZzjdf.z0tak";
		public const string z0tdk = "z0ZzZzjdf.z0tdk";
		public const string z0udk = "z0ZzZzjdf.z0udk";
		public const string z0vdk = "z0ZzZzjdf.z0vdk";
		public const string z0wsk = "z0ZzZzjdf.z0wsk";
		public const string z0ysk = "z0ZzZzjdf.z0ysk";
		public const string z0zdk = "z0ZzZzjdf.z0zdk";
	}
}
