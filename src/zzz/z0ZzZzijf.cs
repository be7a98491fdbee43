namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzijf
	{
		public const string z0ask = "z0ZzZzijf.z0ask";
		public const string z0cdk = "z0ZzZzijf.z0cdk";
		public const string z0dsk = "z0ZzZzijf.z0dsk";
		public const string z0esk = "z0ZzZzijf.z0esk";
		public const string z0fak = "z0ZzZzijf.z0fak";
		public const string z0fdk = "z0ZzZzijf.z0fdk";
		public const string z0fsk = "z0ZzZzijf.z0fsk";
		public const string z0gsk = "z0ZzZzijf.z0gsk";
		public const string z0hdk = "z0ZzZzijf.z0hdk";
		public const string z0hsk = "z0ZzZzijf.z0hsk";
		public const string z0isk = "z0ZzZzijf.z0isk";
		public const string z0jak = "z0ZzZzijf.z0jak";
		public const string z0jsk = "z0ZzZzijf.z0jsk";
		public const string z0kak = "z0ZzZzijf.z0kak";
		public const string z0lak = "z0ZzZzijf.z0lak";
		public const string z0ldk = "z0ZzZzijf.z0ldk";
		public const string z0lsk_caldavel20250110151206 = "z0ZzZzijf.z0lsk_caldavel20250110151206";
		public const string z0msk = "z0ZzZzijf.z0msk";
		public const string z0nsk = "z0ZzZzijf.z0nsk";
		public const string z0psk = "z0ZzZzijf.z0psk";
		public const string z0rsk = "z0ZzZzijf.z0rsk";
		public const string z0sak = "z0ZzZzijf.z0sak";
		public const string z0tsk = "z0ZzZzijf.z0tsk";
		public const string z0vdk = "z0ZzZzijf.z0vdk";
		public const string z0vsk = "z0ZzZzijf.z0vsk";
		public const string z0wsk = "z0ZzZzijf.z0wsk";
		public const string z0xdk = "z0ZzZzijf.z0xdk";
		public const string z0xsk = "ejBaelp6aWpmLnoweHNrLnowWnpaemlqZi56MHhzay56MFp6WnppamYuejB4c2s="; // read as base64 (41 bytes at least): its name in base64
		public const string z0ydk = "z0ZzZzijf.z0ydk";
		public const string z0ysk = "z0ZzZzijf.z0ysk";
	}
}
