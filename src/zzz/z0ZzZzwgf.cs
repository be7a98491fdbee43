namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwgf
	{
		public const string z0ask = "z0ZzZzwgf.z0ask";
		public const string z0cak = "z0ZzZzwgf.z0cak";
		public const string z0dak = "z0ZzZzwgf.z0dak";
		public const string z0dqk = "z0ZzZzwgf.z0dqk";
		public const string z0dsk = "z0ZzZzwgf.z0dsk";
		public const string z0esk = "z0ZzZzwgf.z0esk";
		public const string z0fak = "z0ZzZzwgf.z0fak";
		public const string z0fqk = "z0ZzZzwgf.z0fqk";
		public const string z0gak = "z0ZzZzwgf.z0gak";
		public const string z0hqk = "z0ZzZzwgf.z0hqk";
		public const string z0iak = "z0ZzZzwgf.z0iak";
		public const string z0jak = "z0ZzZzwgf.z0jak";
		public const string z0jsk = "z0ZzZzwgf.z0jsk";
		public const string z0kak = "z0ZzZzwgf.z0kak";
		public const string z0kqk = "z0ZzZzwgf.z0kqk";
		public const string z0lak = "z0ZzZzwgf.z0lak";
		public const string z0lqk = "z0ZzZzwgf.z0lqk";
		public const string z0lsk = "z0ZzZzwgf.z0lsk";
		public const string z0mak = "z0ZzZzwgf.z0mak";
		public const string z0oak = "z0ZzZzwgf.z0oak";
		public const string z0odk = "z0ZzZzwgf.z0odk";
		public const string z0psk = "z0ZzZzwgf.z0psk";
		public const string z0qdk = "z0ZzZzwgf.z0qdk";
		public const string z0qsk = "z0ZzZzwgf.z0qsk";
		public const string z0rak = "z0ZzZzwgf.z0rak";
		public const string z0rdk = "z0ZzZzwgf.z0rdk";
		public const string z0sak = "z0ZzZzwgf.z0sak";
		public const string z0sdk = "z0ZzZzwgf.z0sdk";
		public const string z0tak = "z0ZzZzwgf.z0tak";
		public const string z0tsk = "z0ZzZzwgf.z0tsk";
		public const string z0usk = "z0ZzZzwgf.z0usk";
		public const string z0vsk = "z0ZzZzwgf.z0vsk";
		public const string z0wdk = "z0ZzZzwgf.z0wdk";
		public const string z0xak = "z0ZzZzwgf.z0xak";
		public const string z0ysk = "z0ZzZzwgf.z0ysk";
	}
}
