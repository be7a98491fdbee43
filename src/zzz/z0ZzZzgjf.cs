namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzgjf
	{
		public const string z0ask = "z0ZzZzgjf.z0ask";
		public const string z0bak = "z0ZzZzgjf.z0bak";
		public const string z0bdk = "z0ZzZzgjf.z0bdk";
		public const string z0cdk = "z0ZzZzgjf.z0cdk";
		public const string z0csk = "z0ZzZzgjf.z0csk";
		public const string z0ddk = "ejBaelp6Z2pmLnowZGRrLnowWnpaemdqZi56MGRkaw=="; // read as base64: its name in base64
		public const string z0dqk = "z0ZzZzgjf.z0dqk";
		public const string z0dsk = "z0ZzZzgjf.z0dsk";
		public const string z0eak = "z0ZzZzgjf.z0eak";
		public const string z0esk = "z0ZzZzgjf.z0esk";
		public const string z0fak = "z0ZzZzgjf.z0fak";
		public const string z0fdk = "z0ZzZzgjf.z0fdk";
		public const string z0gsk = "z0ZzZzgjf.z0gsk";
		public const string z0hsk = "z0ZzZzgjf.z0hsk";
		public const string z0iak = "z0ZzZzgjf.z0iak";
		public const string z0idk = "z0ZzZzgjf.z0idk";
		public const string z0isk = "z0ZzZzgjf.z0isk";
		public const string z0jak = "z0ZzZzgjf.z0jak";
		public const string z0jsk = "z0ZzZzgjf.z0jsk";
		public const string z0kak = "z0ZzZzgjf.z0kak";
		public const string z0kqk = "z0ZzZzgjf.z0kqk";
		public const string z0ksk = "z0ZzZzgjf.z0ksk";
		public const string z0ldk = "z0ZzZzgjf.z0ldk";
		public const string z0lsk = "z0ZzZzgjf.z0lsk";
		public const string z0mdk = "z0ZzZzgjf.z0mdk";
		public const string z0nak = "z0ZzZzgjf.z0nak";
		public const string z0ndk = "z0ZzZzgjf.z0ndk";
		public const string z0nsk = "z0ZzZzgjf.z0nsk";
		public const string z0odk = "z0ZzZzgjf.z0odk";
		public const string z0osk_jiejie20250110151206 = "z0ZzZzgjf.z0osk_jiejie20250110151206";
		public const string z0pdk = "z0ZzZzgjf.z0pdk";
		public const string z0qdk = "z0ZzZzgjf.z0qdk";
		public const string z0rak = "z0ZzZzgjf.z0rak";
		public const string z0rdk = "z0ZzZzgjf.z0rdk";
		public const string z0rqk = "z0ZzZzgjf.z0rqk";
		public const string z0sdk = "z0ZzZzgjf.z0sdk";
		public const string z0tdk = "z0ZzZzgjf.z0tdk";
		public const string z0tsk = "z0ZzZzgjf.z0tsk";
		public const string z0uak = "z0ZzZzgjf.z0uak";
		public const string z0udk = "z0ZzZzgjf.z0udk";
		public const string z0vdk = "z0ZzZzgjf.z0vdk";
		public const string z0vsk = "z0ZzZzgjf.z0vsk";
		public const string z0xak = "ejBaelp6Z2pmLnoweGFr"; // read as base64: its name in base64
		public const string z0ydk = "z0ZzZzgjf.z0ydk";
		public const string z0ysk = "z0ZzZzgjf.z0ysk";
	}
}
