namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzxg
	{
		public const string z0adk = "z0ZzZzzxg.z0adk";
		public const string z0ask = "z0ZzZzzxg.z0ask";
		public const string z0bdk = "z0ZzZzzxg.z0bdk";
		public const string z0cak = "z0ZzZzzxg.z0cak";
		public const string z0cdk = "z0ZzZzzxg.z0cdk";
		public const string z0dqk = "z0ZzZzzxg.z0dqk";
		public const string z0dsk = "z0ZzZzzxg.z0dsk";
		public const string z0eqk = "z0ZzZzzxg.z0eqk";
		public const string z0esk = "z0ZzZzzxg.z0esk";
		public const string z0fak = "z0ZzZzzxg.z0fak";
		public const string z0fdk = "z0ZzZzzxg.z0fdk";
		public const string z0fqk = "z0ZzZzzxg.z0fqk";
		public const string z0fsk_caldavel20250110151206 = "z0ZzZzzxg.z0fsk_caldavel20250110151206";
		public const string z0hdk = "z0ZzZzzxg.z0hdk";
		public const string z0hsk = "z0ZzZzzxg.z0hsk";
		public const string z0iak = "z0ZzZzzxg.z0iak";
		public const string z0iqk = "z0ZzZzzxg.z0iqk";
		public const string z0isk = "z0ZzZzzxg.z0isk";
		public const string z0jak = "z0ZzZzzxg.z0jak";
		public const string z0jsk = "z0ZzZzzxg.z0jsk";
		public const string z0kak = "z0ZzZzzxg.z0kak";
		public const string z0kdk = "z0ZzZzzxg.z0kdk";
		public const string z0ksk = "z0ZzZzzxg.z0ksk";
		public const string z0lak = "z0ZzZzzxg.z0lak";
		public const string z0ldk = "z0ZzZzzxg.z0ldk";
		public const string z0lqk = "z0ZzZzzxg.z0lqk";
		public const string z0mak = "z0ZzZzzxg.z0mak";
		public const string z0nak = "z0ZzZzzxg.z0nak";
		public const string z0odk = "z0ZzZzzxg.z0odk";
		public const string z0pak = "z0ZzZzzxg.z0pak";
		public const string z0qak = "z0ZzZzzxg.z0qak";
		public const string z0qdk = "z0ZzZzzxg.z0qdk";
		public const string z0qsk = "z0ZzZzzxg.z0qsk";
		public const string z0rdk = "z0ZzZzzxg.z0rdk";
		public const string z0rqk = "z0ZzZzzxg.z0rqk";
		public const string z0rsk = "z0ZzZzzxg.z0rsk";
		public const string z0sdk = "z0ZzZzzxg.z0sdk";
		public const string z0ssk = "z0ZzZzzxg.z0ssk";
		public const string z0tqk = "z0zzzzzxg.z0tqk";
		public const string z0udk = "z0ZzZzzxg.z0udk";
		public const string z0wdk = "z0ZzZzzxg.z0wdk";
		public const string z0xak = "z0ZzZzzxg.z0xak";
		public const string z0ydk = "z0ZzZzzxg.z0ydk";
		public const string z0yqk = "z0ZzZzzxg.z0yqk";
		public const string z0ysk = "z0ZzZzzxg.z0ysk";
	}
}
