namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhlf
	{
		public const string z0ask = "z0ZzZzhlf.z0ask";
		public const string z0cdk = "z0ZzZzhlf.z0cdk";
		public const string z0dqk = "z0ZzZzhlf.z0dqk";
		public const string z0dsk = "z0ZzZzhlf.z0dsk";
		public const string z0edk = "z0ZzZzhlf.z0edk";
		public const string z0eqk = "z0ZzZzhlf.z0eqk";
		public const string z0fak = "z0ZzZzhlf.z0fak";
		public const string z0fqk = "z0ZzZzhlf.z0fqk";
		public const string z0gsk = "z0ZzZzhlf.z0gsk";
		public const string z0hqk = "z0ZzZzhlf.z0hqk";
		public const string z0iak = "z0ZzZzhlf.z0iak";
		public const string z0iqk = "z0ZzZzhlf.z0iqk";
		public const string z0jak = "z0ZzZzhlf.z0jak";
		public const string z0kqk = "z0ZzZzhlf.z0kqk";
		public const string z0ksk = "z0ZzZzhlf.z0ksk";
		public const string z0lak = "z0ZzZzhlf.z0lak";
		public const string z0ldk = "ejBaelp6aGxmLnowbGRrLnowWnpaemhsZi56MGxkay56MFp6WnpobGYuejBsZGsuejBaelp6aGxmLnowbGRrLnowWnpaemhsZi56MGxkay56MFp6WnpobGYuejBsZGsuejBaelp6aGxmLnowbGRr"; // read as base64: its name in base64
		public const string z0mqk_jiejie20250110151206 = "z0ZzZzhlf.z0mqk_jiejie20250110151206";
		public const string z0msk = "z0ZzZzhlf.z0msk";
		public const string z0nqk = "z0ZzZzhlf.z0nqk";
		public const string z0oak = "z0ZzZzhlf.z0oak";
		public const string z0oqk = "z0ZzZzhlf.z0oqk";
		public const string z0osk = "z0ZzZzhlf.z0osk";
		public const string z0psk = "z0ZzZzhlf.z0psk";
		public const string z0qqk = "z0ZzZzhlf.z0qqk";
		public const string z0rdk = "z0ZzZzhlf.z0rdk";
		public const string z0rqk = "z0ZzZzhlf.z0rqk";
		public const string z0sdk = "z0ZzZzhlf.z0sdk";
		public const string z0tak = "z0ZzZzhlf.z0tak";
		public const string z0tsk = "ejBaelp6aGxmLnowdHNrLnowWnpaemhsZi56MHRzay56MFp6WnpobGYuejB0c2suejBaelp6aGxmLnowdHNrLnowWnpaemhsZi56MHRzay56MFp6WnpobGYuejB0c2suejBaelp6aGxmLnowdHNr"; // read as base64: its name in base64
		public const string z0udk = "z0ZzZzhlf.z0udk";
		public const string z0usk = "z0ZzZzhlf.z0usk";
		public const string z0vdk = "z0ZzZzhlf.z0vdk";
		public const string z0wdk = "z0ZzZzhlf.z0wdk";
		public const string z0wqk = "z0ZzZzhlf.z0wqk";
		public const string z0wsk = "z0ZzZzhlf.z0wsk";
		public const string z0xak = "z0ZzZzhlf.z0xak";
		public const string z0xdk = "z0ZzZzhlf.z0xdk";
		public const string z0xsk = "z0ZzZzhlf.z0xsk";
		public const string z0yak = "z0ZzZzhlf.z0yak";
		public const string z0yqk = "z0ZzZzhlf.z0yqk";
	}
}
