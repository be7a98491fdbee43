namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzkf
	{
		public const string z0adk = "z0ZzZzzkf.z0adk";
		public const string z0bdk = "z0ZzZzzkf.z0bdk";
		public const string z0bsk = "z0ZzZzzkf.z0bsk";
		public const string z0csk = "z0ZzZzzkf.z0csk";
		public const string z0dak = "z0ZzZzzkf.z0dak";
		public const string z0dsk = "z0ZzZzzkf.z0dsk";
		public const string z0esk = "z0ZzZzzkf.z0esk";
		public const string z0fak = "z0ZzZzzkf.z0fak";
		public const string z0fdk = "z0zzzzzkf.z0fdk";
		public const string z0fqk = "z0ZzZzzkf.z0fqk";
		public const string z0gak = "z0ZzZzzkf.z0gak";
		public const string z0gqk = "z0ZzZzzkf.z0gqk";
		public const string z0gsk = "z0ZzZzzkf.z0gsk";
		public const string z0hdk = "z0ZzZzzkf.z0hdk";
		public const string z0iak = "z0ZzZzzkf.z0iak";
		public const string z0idk = "z0ZzZzzkf.z0idk";
		public const string z0jqk = "z0ZzZzzkf.z0jqk";
		public const string z0kdk_jiejie20250110151206 = "z0ZzZzzkf.z0kdk_jiejie20250110151206";
		public const string z0kqk = "z0ZzZzzkf.z0kqk";
		public const string z0ldk = "z0ZzZzzkf.z0ldk";
		public const string z0lqk = "z0ZzZzzkf.z0lqk";
		public const string z0lsk = "z0ZzZzzkf.z0lsk";
		public const string z0mak = "z0ZzZzzkf.z0mak";
		public const string z0msk = "z0ZzZzzkf.z0msk";
		public const string z0ndk = "z0ZzZzzkf.z0ndk";
		public const string z0odk = "z0ZzZzzkf.z0odk";
		public const string z0pak = "z0ZzZzzkf.z0pak";
		public const string z0psk = "z0ZzZzzkf.z0psk";
		public const string z0qdk = "z0ZzZzzkf.z0qdk";
		public const string z0qsk = "z0ZzZzzkf.z0qsk";
		public const string z0rdk = "z0ZzZzzkf.z0rdk";
		public const string z0rsk = "z0ZzZzzkf.z0rsk";
		public const string z0sak = "z0ZzZzzkf.z0sak";
		public const string z0sdk = "z0ZzZzzkf.z0sdk";
		public const string z0ssk = "z0ZzZzzkf.z0ssk";
		public const string z0tdk_caldavel20250110151206 = "z0ZzZzzkf.z0tdk_caldavel20250110151206";
		public const string z0tdk_jiejie20250110151206 = "z0ZzZzzkf.z0tdk_jiejie20250110151206";
		public const string z0usk = "z0zzzzzkf.z0usk";
		public const string z0wak = "z0ZzZzzkf.z0wak";
		public const string z0wdk = "z0ZzZzzkf.z0wdk";
		public const string z0wsk = "z0ZzZzzkf.z0wsk";
		public const string z0xsk = "z0ZzZzzkf.z0xsk";
		public const string z0yak = "z0ZzZzzkf.z0yak";
		public const string z0ysk = "z0ZzZzzkf.z0ysk";
		public const string z0zsk_jiejie20250110151206 = "z0ZzZzzkf.z0zsk_jiejie20250110151206";
	}
}
