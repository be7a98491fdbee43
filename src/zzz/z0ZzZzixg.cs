namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzixg
	{
		public const string z0aak = "z0ZzZzixg.z0aak";
		public const string z0ask = "z0ZzZzixg.z0ask";
		public const string z0bak = "z0ZzZzixg.z0bak";
		public const string z0bdk = "z0ZzZzixg.z0bdk";
		public const string z0cak = "z0ZzZzixg.z0cak";
		public const string z0csk = "z0ZzZzixg.z0csk";
		public const string z0ddk = "z0ZzZzixg.z0ddk";
		public const string z0dqk = "z0ZzZzixg.z0dqk";
		public const string z0edk = "z0ZzZzixg.z0edk";
		public const string z0esk = "z0ZzZzixg.z0esk";
		public const string z0fdk = "z0ZzZzixg.z0fdk";
		public const string z0gqk = "z0ZzZzixg.z0gqk";
		public const string z0hsk = "z0ZzZzixg.z0hsk";
		public const string z0iak = "z0ZzZzixg.z0iak";
		public const string z0idk = "z0ZzZzixg.z0idk";
		public const string z0iqk = "z0ZzZzixg.z0iqk";
		public const string z0isk = "z0ZzZzixg.z0isk";
		public const string z0jak = "z0ZzZzixg.z0jak";
		public const string z0jdk = "z0ZzZzixg.z0jdk";
		public const string z0jqk = "z0ZzZzixg.z0jqk";
		public const string z0jsk = "z0ZzZzixg.z0jsk";
		public const string z0ksk = "ejBaelp6aXhnLnowa3NrLnowWnpaeml4Zy56MGtzay56MFp6WnppeGcuejBrc2suejBaelp6aXhnLnowa3NrLnowWnpaeml4Zy56MGtzaw=="; // read as base64: its name in base64
		public const string z0mak = "z0ZzZzixg.z0mak";
		public const string z0ndk = "z0ZzZzixg.z0ndk";
		public const string z0nsk = "z0ZzZzixg.z0nsk";
		public const string z0osk = "z0ZzZzixg.z0osk";
		public const string z0pak = "z0ZzZzixg.z0pak";
		public const string z0psk = "z0ZzZzixg.z0psk";
		public const string z0qsk = "z0ZzZzixg.z0qsk";
		public const string z0sqk = "z0zzzzixg.z0sqk";
		public const string z0tdk = "z0ZzZzixg.z0tdk";
		public const string z0tqk = "z0ZzZzixg.z0tqk";
		public const string z0tsk = "z0ZzZzixg.z0tsk";
		public const string z0uqk = "z0ZzZzixg.z0uqk";
		public const string z0vak = "z0ZzZzixg.z0vak";
		public const string z0vdk = "z0ZzZzixg.z0vdk";
		public const string z0wak = "z0ZzZzixg.z0wak";
		public const string z0wdk = "z0ZzZzixg.z0wdk";
		public const string z0wqk = "z0ZzZzixg.z0wqk";
		public const string z0xak = "z0ZzZzixg.z0xak";
		public const string z0xdk = "z0ZzZzixg.z0xdk";
		public const string z0xsk = "z0ZzZzixg.z0xsk";
		public const string z0yak = "z0ZzZzixg.z0yak";
		public const string z0yqk = "z0ZzZzixg.z0yqk";
		public const string z0ysk = "z0ZzZzixg.z0ysk";
		public const string z0zdk = "z0ZzZzixg.z0zdk";
	}
}
