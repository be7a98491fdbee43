namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzkhf
	{
		public const string z0adk = "z0ZzZzkhf.z0adk";
		public const string z0bdk = "z0ZzZzkhf.z0bdk";
		public const string z0bsk = "z0ZzZzkhf.z0bsk";
		public const string z0cak = "z0ZzZzkhf.z0cak";
		public const string z0cdk = "z0ZzZzkhf.z0cdk";
		public const string z0csk = "z0ZzZzkhf.z0csk";
		public const string z0dsk = "z0ZzZzkhf.z0dsk";
		public const string z0edk = "z0ZzZzkhf.z0edk";
		public const string z0esk = "z0ZzZzkhf.z0esk";
		public const string z0fsk = "z0ZzZzkhf.z0fsk";
		public const string z0gdk = "z0ZzZzkhf.z0gdk";
		public const string z0hsk = "z0ZzZzkhf.z0hsk";
		public const string z0iak = "z0ZzZzkhf.z0iak";
		public const string z0idk = "z0ZzZzkhf.z0idk";
		public const string z0isk = "z0ZzZzkhf.z0isk";
		public const string z0jdk = "z0ZzZzkhf.z0jdk";
		public const string z0jqk = "z0ZzZzkhf.z0jqk";
		public const string z0jsk = "z0ZzZzkhf.z0jsk";
		public const string z0ksk = "z0ZzZzkhf.z0ksk";
		public const string z0lqk = "z0ZzZzkhf.z0lqk";
		public const string z0lsk = "z0ZzZzkhf.z0lsk";
		public const string z0ndk = "z0ZzZzkhf.z0ndk";
		public const string z0nsk = "z0ZzZzkhf.z0nsk";
		public const string z0odk = "z0ZzZzkhf.z0odk";
		public const string z0pdk = "z0ZzZzkhf.z0pdk";
		public const string z0qak = "z0ZzZzkhf.z0qak";
		public const string z0qdk = "z0ZzZzkhf.z0qdk";
		public const string z0qsk = "z0ZzZzkhf.z0qsk";
		public const string z0rdk = "z0ZzZzkhf.z0rdk";
		public const string z0rsk = "z0ZzZzkhf.z0rsk";
		public const string z0sak = "z0ZzZzkhf.z0sak";
		public const string z0sdk = "z0ZzZzkhf.z0sdk";
		public const string z0tak = "z0ZzZzkhf.z0tak";
		public const string z0tdk = "z0ZzZzkhf.z0tdk";
		public const string z0uak = "z0ZzZzkhf.z0uak";
		public const string z0udk = "z0ZzZzkhf.z0udk";
		public const string z0usk = "z0ZzZzkhf.z0usk";
		public const string z0vak = "z0ZzZzkhf.z0vak";
		public const string z0xak = "z0ZzZzkhf.z0xak";
		public const string z0xsk = "z0ZzZzkhf.z0xsk";
		public const string z0zak = "z0ZzZzkhf.z0zak";
		public const string z0zdk = "z0ZzZzkhf.z0zdk";
	}
}
