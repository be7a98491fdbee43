namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrhf
	{
		public const string z0aak = "z0ZzZzrhf.z0aak";
		public const string z0bak_jiejie20250110151206 = "z0ZzZzrhf.z0bak_jiejie20250110151206";
		public const string z0bdk = "z0ZzZzrhf.z0bdk";
		public const string z0cdk = "z0ZzZzrhf.z0cdk";
		public const string z0dak = "z0ZzZzrhf.z0dak";
		public const string z0dqk = "z0ZzZzrhf.z0dqk";
		public const string z0eak = "z0ZzZzrhf.z0eak";
		public const string z0eqk = "z0ZzZzrhf.z0eqk";
		public const string z0esk = "z0ZzZzrhf.z0esk";
		public const string z0fak = "z0ZzZzrhf.z0fak";
		public const string z0fdk = "z0ZzZzrhf.z0fdk";
		public const string z0fqk = "z0ZzZzrhf.z0fqk";
		public const string z0hak = "z0ZzZzrhf.z0hak";
		public const string z0hqk = "z0ZzZzrhf.z0hqk";
		public const string z0iak = "z0ZzZzrhf.z0iak";
		public const string z0idk = "z0ZzZzrhf.z0idk";
		public const string z0isk = "z0ZzZzrhf.z0isk";
		public const string z0jak = "z0ZzZzrhf.z0jak";
		public const string z0jqk = "z0ZzZzrhf.z0jqk";
		public const string z0ksk = "z0ZzZzrhf.z0ksk";
		public const string z0lak = "z0ZzZzrhf.z0lak";
		public const string z0ldk = "z0ZzZzrhf.z0ldk";
		public const string z0lqk = "z0ZzZzrhf.z0lqk";
		public const string z0mdk = "z0ZzZzrhf.z0mdk";
		public const string z0msk_jiejie20250110151206 = "z0ZzZzrhf.z0msk_jiejie20250110151206";
		public const string z0nak = "z0ZzZzrhf.z0nak";
		public const string z0odk = "z0ZzZzrhf.z0odk";
		public const string z0osk = "z0ZzZzrhf.z0osk";
		public const string z0pdk = "z0ZzZzrhf.z0pdk";
		public const string z0qak = "z0ZzZzrhf.z0qak";
		public const string z0qdk = "z0ZzZzrhf.z0qdk";
		public const string z0qqk = "z0ZzZzrhf.z0qqk";
		public const string z0rak = "z0ZzZzrhf.z0rak";
		public const string z0rdk = "z0ZzZzrhf.z0rdk";
		public const string z0rsk = "z0ZzZzrhf.z0rsk";
		public const string z0sak = "z0ZzZzrhf.z0sak";
		public const string z0ssk = "z0ZzZzrhf.z0ssk";
		public const string z0vak = "z0ZzZzrhf.z0vak";
		public const string z0vdk = "z0ZzZzrhf.z0vdk";
		public const string z0wdk = "z0ZzZzrhf.z0wdk";
		public const string z0wqk_caldavel20250110151206 = "z0zzzzrhf.z0wqk_caldavel20250110151206";
		public const string z0wqk_jiejie20250110151206 = "z0ZzZzrhf.z0wqk_jiejie20250110151206";
		public const string z0yak = "z0ZzZzrhf.z0yak";
		public const string z0zak = "z0ZzZzrhf.z0zak";
		public const string z0zsk = "z0ZzZzrhf.z0zsk";
	}
}
