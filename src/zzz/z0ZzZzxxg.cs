namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxxg
	{
		public const string z0aak = "z0ZzZzxxg.z0aak";
		public const string z0aqk = "z0ZzZzxxg.z0aqk";
		public const string z0ask = "z0ZzZzxxg.z0ask";
		public const string z0bak = "z0ZzZzxxg.z0bak";
		public const string z0cdk = "z0ZzZzxxg.z0cdk";
		public const string z0dak = "z0ZzZzxxg.z0dak";
		public const string z0ddk = "z0ZzZzxxg.z0ddk";
		public const string z0dqk = "z0ZzZzxxg.z0dqk";
		public const string z0edk = "z0ZzZzxxg.z0edk";
		public const string z0esk_caldavel20250110151206 = "z0ZzZzxxg.z0esk_caldavel20250110151206";
		public const string z0fak = "z0ZzZzxxg.z0fak";
		public const string z0fdk = "z0ZzZzxxg.z0fdk";
		public const string z0fqk = "z0ZzZzxxg.z0fqk";
		public const string z0gak = "z0ZzZzxxg.z0gak";
		public const string z0hqk = "z0ZzZzxxg.z0hqk";
		public const string z0jdk = "z0ZzZzxxg.z0jdk";
		public const string z0jqk = "z0ZzZzxxg.z0jqk";
		public const string z0lqk = "z0ZzZzxxg.z0lqk";
		public const string z0lsk = "z0ZzZzxxg.z0lsk";
		public const string z0mak = "z0ZzZzxxg.z0mak";
		public const string z0mdk = "z0ZzZzxxg.z0mdk";
		public const string z0msk = "z0ZzZzxxg.z0msk";
		public const string z0nak = "z0ZzZzxxg.z0nak";
		public const string z0ndk = "z0ZzZzxxg.z0ndk";
		public const string z0oak = "z0ZzZzxxg.z0oak";
		public const string z0odk = "z0ZzZzxxg.z0odk";
		public const string z0osk = "z0ZzZzxxg.z0osk";
		public const string z0pak = "z0ZzZzxxg.z0pak";
		public const string z0pdk = "z0ZzZzxxg.z0pdk";
		public const string z0psk = "z0ZzZzxxg.z0psk";
		public const string z0qak = "z0ZzZzxxg.z0qak";
		public const string z0qdk = "z0ZzZzxxg.z0qdk";
		public const string z0qqk = "ejBaelp6eHhnLnowcXFrLnowWnpaenh4Zy56MHFxay56MFp6Wnp4eGcuejBxcWs="; // read as base64: its name in base64
		public const string z0qsk = "z0ZzZzxxg.z0qsk";
		public const string z0rdk = "z0ZzZzxxg.z0rdk";
		public const string z0rsk = "z0ZzZzxxg.z0rsk";
		public const string z0sak = "z0ZzZzxxg.z0sak";
		public const string z0sdk = "z0ZzZzxxg.z0sdk";
		public const string z0ssk = "z0ZzZzxxg.z0ssk";
		public const string z0tdk = "z0ZzZzxxg.z0tdk";
		public const string z0tqk = "z0ZzZzxxg.z0tqk";
		public const string z0tsk = "z0ZzZzxxg.z0tsk";
		public const string z0vak = "z0ZzZzxxg.z0vak";
		public const string z0vdk = "z0ZzZzxxg.z0vdk";
		public const string z0wdk = "z0ZzZzxxg.z0wdk";
		public const string z0xak = "z0ZzZzxxg.z0xak";
		public const string z0ydk = "z0ZzZzxxg.z0ydk";
		public const string z0zak = "z0ZzZzxxg.z0zak";
		public const string z0zdk = "z0ZzZzxxg.z0zdk";
	}
}
