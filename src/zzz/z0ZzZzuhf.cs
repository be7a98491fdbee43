namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzuhf
	{
		public const string z0aqk = "z0ZzZzuhf.z0aqk";
		public const string z0ask = "z0ZzZzuhf.z0ask";
		public const string z0bak = "z0ZzZzuhf.z0bak";
		public const string z0bdk = "z0ZzZzuhf.z0bdk";
		public const string z0bsk = "z0ZzZzuhf.z0bsk";
		public const string z0cak = "z0ZzZzuhf.z0cak";
		public const string z0cdk = "z0ZzZzuhf.z0cdk";
		public const string z0dak = "z0ZzZzuhf.z0dak";
		public const string z0ddk = "z0ZzZzuhf.z0ddk";
		public const string z0fsk = "z0ZzZzuhf.z0fsk";
		public const string z0gdk = "z0ZzZzuhf.z0gdk";
		public const string z0hak = "z0ZzZzuhf.z0hak";
		public const string z0hsk = "z0ZzZzuhf.z0hsk";
		public const string z0jqk = "z0ZzZzuhf.z0jqk";
		public const string z0kak = "z0ZzZzuhf.z0kak";
		public const string z0lqk = "z0ZzZzuhf.z0lqk";
		public const string z0mak = "z0ZzZzuhf.z0mak";
		public const string z0mdk = "z0ZzZzuhf.z0mdk";
		public const string z0mqk = "z0ZzZzuhf.z0mqk";
		public const string z0nqk = "z0ZzZzuhf.z0nqk";
		public const string z0nsk = "z0ZzZzuhf.z0nsk";
		public const string z0odk = "z0ZzZzuhf.z0odk";
		public const string z0pdk = "z0ZzZzuhf.z0pdk";
		public const string z0pqk = "z0ZzZzuhf.z0pqk";
		public const string z0qak = "z0ZzZzuhf.z0qak";
		public const string z0sqk = "z0ZzZzuhf.z0sqk";
		public const string z0ssk = "z0ZzZzuhf.z0ssk";
		public const string z0tak = "z0ZzZzuhf.z0tak";
		public const string z0tdk_jiejie20250110151206 = "z0ZzZzuhf.z0tdk_jiejie20250110151206";
		public const string z0tsk = "z0ZzZzuhf.z0tsk";
		public const string z0uak = "z0ZzZzuhf.z0uak";
		public const string z0udk = "z0ZzZzuhf.z0udk";
		public const string z0uqk = "z0ZzZzuhf.z0uqk";
		public const string z0vdk = "z0ZzZzuhf.z0vdk";
		public const string z0wak = "z0ZzZzuhf.z0wak";
		public const string z0wsk = "z0ZzZzuhf.z0wsk";
		public const string z0xsk = "z0ZzZzuhf.z0xsk";
		public const string z0yak = "z0ZzZzuhf.z0yak";
		public const string z0ydk = "z0ZzZzuhf.z0ydk";
		public const string z0yqk = "z0ZzZzuhf.z0yqk";
		public const string z0zak = "z0ZzZzuhf.z0zak";
		public const string z0zdk = "z0ZzZzuhf.z0zdk";
		public const string z0zsk = "z0ZzZzuhf.z0zsk";
	}
}
