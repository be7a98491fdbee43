namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhdf
	{
		public const string z0aak = "z0ZzZzhdf.z0aak";
		public const string z0adk = "z0ZzZzhdf.z0adk";
		public const string z0aqk = "z0ZzZzhdf.z0aqk";
		public const string z0ask = "z0ZzZzhdf.z0ask";
		public const string z0bak = "z0ZzZzhdf.z0bak";
		public const string z0cak = "z0ZzZzhdf.z0cak";
		public const string z0dak = "z0ZzZzhdf.z0dak";
		public const string z0dqk = "z0ZzZzhdf.z0dqk";
		public const string z0dsk = "z0ZzZzhdf.z0dsk";
		public const string z0eak = "z0ZzZzhdf.z0eak";
		public const string z0esk = "z0ZzZzhdf.z0esk";
		public const string z0gdk = "z0ZzZzhdf.z0gdk";
		public const string z0gqk = "z0ZzZzhdf.z0gqk";
		public const string z0gsk = "z0ZzZzhdf.z0gsk";
		public const string z0hsk = "z0ZzZzhdf.z0hsk";
		public const string z0iak = "z0zzzzhdf.z0iak";
		public const string z0idk = "z0ZzZzhdf.z0idk";
		public const string z0isk = "z0ZzZzhdf.z0isk";
		public const string z0jak = "z0ZzZzhdf.z0jak";
		public const string z0jsk = "z0ZzZzhdf.z0jsk";
		public const string z0kqk = "z0ZzZzhdf.z0kqk";
		public const string z0ksk = "z0ZzZzhdf.z0ksk";
		public const string z0msk = "z0ZzZzhdf.z0msk";
		public const string z0nak = "z0ZzZzhdf.z0nak";
		public const string z0oak = "z0ZzZzhdf.z0oak";
		public const string z0odk = "z0ZzZzhdf.z0odk";
		public const string z0pak = "z0ZzZzhdf.z0pak";
		public const string z0psk = "z0ZzZzhdf.z0psk";
		public const string z0qdk = "z0ZzZzhdf.z0qdk";
		public const string z0qsk = "z0ZzZzhdf.z0qsk";
		public const string z0rqk = "z0ZzZzhdf.z0rqk";
		public const string z0rsk = "z0ZzZzhdf.z0rsk";
		public const string z0sqk = "z0ZzZzhdf.z0sqk";
		public const string z0tak = "z0ZzZzhdf.z0tak";
		public const string z0usk = "z0ZzZzhdf.z0usk";
		public const string z0vdk = "z0ZzZzhdf.z0vdk";
		public const string z0wsk = "z0zzzzhdf.z0wsk";
		public const string z0xak = "z0ZzZzhdf.z0xak";
		public const string z0yak = "z0ZzZzhdf.z0yak";
		public const string z0ydk = "z0ZzZzhdf.z0ydk";
		public const string z0ysk = "z0ZzZzhdf.z0ysk";
		public const string z0zak = "z0ZzZzhdf.z0zak";
		public const string z0zdk_caldavel20250110151206 = "z0ZzZzhdf.z0zdk_caldavel20250110151206";
		public const string z0zdk_jiejie20250110151206 = "z0ZzZzhdf.z0zdk_jiejie20250110151206";
		public const string z0zsk = "z0ZzZzhdf.z0zsk";
	}
}
