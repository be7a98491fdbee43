namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzkdf
	{
		public const string z0ask = "z0ZzZzkdf.z0ask";
		public const string z0bdk = "z0ZzZzkdf.z0bdk";
		public const string z0bsk = "z0ZzZzkdf.z0bsk";
		public const string z0csk = "z0ZzZzkdf.z0csk";
		public const string z0dak = "z0ZzZzkdf.z0dak";
		public const string z0dqk = "z0ZzZzkdf.z0dqk";
		public const string z0dsk = "z0ZzZzkdf.z0dsk";
		public const string z0eak = "z0ZzZzkdf.z0eak";
		public const string z0edk = "z0ZzZzkdf.z0edk";
		public const string z0fak = "z0ZzZzkdf.z0fak";
		public const string z0fdk = "z0ZzZzkdf.z0fdk";
		public const string z0fqk = "z0ZzZzkdf.z0fqk";
		public const string z0gak = "z0ZzZzkdf.z0gak";
		public const string z0gsk = "z0ZzZzkdf.z0gsk";
		public const string z0hsk = "z0ZzZzkdf.z0hsk";
		public const string z0iqk = "z0ZzZzkdf.z0iqk";
		public const string z0isk = "z0ZzZzkdf.z0isk";
		public const string z0kdk = "z0ZzZzkdf.z0kdk";
		public const string z0kqk = "z0ZzZzkdf.z0kqk";
		public const string z0lak = "z0ZzZzkdf.z0lak";
		public const string z0lqk = "z0ZzZzkdf.z0lqk";
		public const string z0lsk = "ejBaelp6a2RmLnowbHNr"; // read as base64: its name in base64
		public const string z0mak = "z0ZzZzkdf.z0mak";
		public const string z0mdk = "z0ZzZzkdf.z0mdk";
		public const string z0msk = "z0ZzZzkdf.z0msk";
		public const string z0ndk = "z0ZzZzkdf.z0ndk";
		public const string z0oak = "z0ZzZzkdf.z0oak";
		public const string z0odk = "z0ZzZzkdf.z0odk";
		public const string z0oqk = "z0ZzZzkdf.z0oqk";
		public const string z0osk = "z0ZzZzkdf.z0osk";
		public const string z0pdk = "z0ZzZzkdf.z0pdk";
		public const string z0pqk = "z0ZzZzkdf.z0pqk";
		public const string z0psk = "z0ZzZzkdf.z0psk";
		public const string z0qak_jiejie20250110151206 = "z0ZzZzkdf.z0qak_jiejie20250110151206";
		public const string z0qsk = "z0ZzZzkdf.z0qsk";
		public const string z0rak = "z0ZzZzkdf.z0rak";
		public const string z0rdk = "z0ZzZzkdf.z0rdk";
		public const string z0rqk = "z0ZzZzkdf.z0rqk";
		public const string z0ssk_caldavel20250110151206 = "z0ZzZzkdf.z0ssk_caldavel20250110151206";
		public const string z0ssk_jiejie20250110151206 = "z0ZzZzkdf.z0ssk_jiejie20250110151206";
		public const string z0tdk = "z0ZzZzkdf.z0tdk";
		public const string z0tsk = "z0ZzZzkdf.z0tsk";
		public const string z0udk = "z0ZzZzkdf.z0udk";
		public const string z0vak = "z0ZzZzkdf.z0vak";
		public const string z0vdk = "z0ZzZzkdf.z0vdk";
		public const string z0wsk = "z0ZzZzkdf.z0wsk";
		public const string z0xak = "z0ZzZzkdf.z0xak";
		public const string z0ydk = "z0ZzZzkdf.z0ydk";
		public const string z0yqk = "z0ZzZzkdf.z0yqk";
		public const string z0ysk = "z0ZzZzkdf.z0ysk";
		public const string z0zsk = "z0ZzZzkdf.z0zsk";
	}
}
