namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjgf
	{
		public const string z0bdk = "z0ZzZzjgf.z0bdk";
		public const string z0bsk = "z0ZzZzjgf.z0bsk";
		public const string z0cdk = "z0ZzZzjgf.z0cdk";
		public const string z0dak = "z0ZzZzjgf.z0dak";
		public const string z0ddk = "z0ZzZzjgf.z0ddk";
		public const string z0dsk = "z0ZzZzjgf.z0dsk";
		public const string z0fdk = "z0ZzZzjgf.z0fdk";
		public const string z0gdk = "z0ZzZzjgf.z0gdk";
		public const string z0hak = "z0ZzZzjgf.z0hak";
		public const string z0iak = "z0ZzZzjgf.z0iak";
		public const string z0idk = "z0ZzZzjgf.z0idk";
		public const string z0jak = "z0ZzZzjgf.z0jak";
		public const string z0jdk = "z0ZzZzjgf.z0jdk";
		public const string z0jsk = "z0ZzZzjgf.z0jsk";
		public const string z0kdk = "z0ZzZzjgf.z0kdk";
		public const string z0ksk = "z0zzzzjgf.z0ksk";
		public const string z0lsk = "z0ZzZzjgf.z0lsk";
		public const string z0msk = "z0ZzZzjgf.z0msk";
		public const string z0nsk = "z0ZzZzjgf.z0nsk";
		public const string z0osk_caldavel20250110151206 = "z0ZzZzjgf.z0osk_caldavel20250110151206";
		public const string z0pdk = "z0ZzZzjgf.z0pdk";
		public const string z0psk = "z0ZzZzjgf.z0psk";
		public const string z0qak = "z0ZzZzjgf.z0qak";
		public const string z0qsk = "z0ZzZzjgf.z0qsk";
		public const string z0rdk = "z0ZzZzjgf.z0rdk";
		public const string z0ssk = "z0ZzZzjgf.z0ssk";
		public const string z0tak = "z0ZzZzjgf.z0tak";
		public const string z0tdk = "z0ZzZzjgf.z0tdk";
		public const string z0uak = "z0ZzZzjgf.z0uak";
		public const string z0udk = "z0ZzZzjgf.z0udk";
		public const string z0usk = "z0ZzZzjgf.z0usk";
		public const string z0wak = "z0ZzZzjgf.z0wak";
		public const string z0wdk = "z0ZzZzjgf.z0wdk";
		public const string z0yak = "z0ZzZzjgf.z0yak";
		public const string z0ydk = "z0ZzZzjgf.z0ydk";
		public const string z0zdk = "z0ZzZzjgf.z0zdk";
	}
}
