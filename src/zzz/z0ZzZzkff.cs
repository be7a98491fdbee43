namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzkff
	{
		public const string z0aak = "z0ZzZzkff.z0aak";
		public const string z0bak = "z0ZzZzkff.z0bak";
		public const string z0bsk = "z0ZzZzkff.z0bsk";
		public const string z0cdk = "z0ZzZzkff.z0cdk";
		public const string z0csk = "z0ZzZzkff.z0csk";
		public const string z0eak = "z0ZzZzkff.z0eak";
		public const string z0fak_caldavel20250110151206 = "z0ZzZzkff.z0fak_caldavel20250110151206";
		public const string z0gdk = "z0ZzZzkff.z0gdk";
		public const string z0gsk = "z0ZzZzkff.z0gsk";
		public const string z0hak = "z0ZzZzkff.z0hak";
		public const string z0hdk = "z0ZzZzkff.z0hdk";
		public const string z0iak = "z0ZzZzkff.z0iak";
		public const string z0idk = "z0ZzZzkff.z0idk";
		public const string z0isk = "z0ZzZzkff.z0isk";
		public const string z0jak = "z0ZzZzkff.z0jak";
		public const string z0jdk = "z0ZzZzkff.z0jdk";
		public const string z0jsk = "z0ZzZzkff.z0jsk";
		public const string z0kak = "z0ZzZzkff.z0kak";
		public const string z0kdk = "z0ZzZzkff.z0kdk";
		public const string z0lsk = "z0ZzZzkff.z0lsk";
		public const string z0mak = "z0ZzZzkff.z0mak";
		public const string z0msk = "z0ZzZzkff.z0msk";
		public const string z0nsk = "z0ZzZzkff.z0nsk";
		public const string z0odk = "z0ZzZzkff.z0odk";
		public const string z0pak = "z0ZzZzkff.z0pak";
		public const string z0qsk = "z0ZzZzkff.z0qsk";
		public const string z0rsk = "z0ZzZzkff.z0rsk";
		public const string z0sak = "z0ZzZzkff.z0sak";
		public const string z0ssk = "z0ZzZzkff.z0ssk";
		public const string z0uak = "z0ZzZzkff.z0uak";
		public const string z0usk = "z0ZzZzkff.z0usk";
		public const string z0vdk = "z0ZzZzkff.z0vdk";
		public const string z0wak = "z0ZzZzkff.z0wak";
		public const string z0xdk = "z0ZzZzkff.z0xdk";
		public const string z0yak = "z0ZzZzkff.z0yak";
		public const string z0ysk = "z0ZzZzkff.z0ysk";
	}
}
