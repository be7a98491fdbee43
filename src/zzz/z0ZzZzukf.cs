namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzukf
	{
		public const string z0aak = "z0ZzZzukf.z0aak";
		public const string z0adk = "z0ZzZzukf.z0adk";
		public const string z0ask = "z0ZzZzukf.z0ask";
		public const string z0cdk = "z0ZzZzukf.z0cdk";
		public const string z0dak = "z0ZzZzukf.z0dak";
		public const string z0eak = "z0ZzZzukf.z0eak";
		public const string z0edk = "z0ZzZzukf.z0edk";
		public const string z0esk = "z0ZzZzukf.z0esk";
		public const string z0fak = "z0ZzZzukf.z0fak";
		public const string z0fsk = "z0ZzZzukf.z0fsk";
		public const string z0idk = "z0ZzZzukf.z0idk";
		public const string z0isk = "z0ZzZzukf.z0isk";
		public const string z0jsk = "z0ZzZzukf.z0jsk";
		public const string z0kdk = "z0ZzZzukf.z0kdk";
		public const string z0ksk = "z0ZzZzukf.z0ksk";
		public const string z0ndk = "z0ZzZzukf.z0ndk";
		public const string z0nsk = "z0ZzZzukf.z0nsk";
		public const string z0osk = "z0ZzZzukf.z0osk";
		public const string z0pdk = "z0ZzZzukf.z0pdk";
		public const string z0qak = "z0ZzZzukf.z0qak";
		public const string z0rdk = "z0ZzZzukf.z0rdk";
		public const string z0sdk_jiejie20250110151206 = "z0ZzZzukf.z0sdk_jiejie20250110151206";
		public const string z0tak = "z0ZzZzukf.z0tak";
		public const string z0tdk = "z0ZzZzukf.z0tdk";
		public const string z0tsk = "z0ZzZzukf.z0tsk";
		public const string z0udk = "z0ZzZzukf.z0udk";
		public const string z0vdk = "z0ZzZzukf.z0vdk";
		public const string z0wak = "z0ZzZzukf.z0wak";
		public const string z0wdk = "z0ZzZzukf.z0wdk";
		public const string z0xsk = "z0ZzZzukf.z0xsk";
		public const string z0ydk_caldavel20250110151206 = "z0ZzZzukf.z0ydk_caldavel20250110151206";
		public const string z0ysk = "z0ZzZzukf.z0ysk";
		public const string z0zdk = "z0ZzZzukf.z0zdk";
	}
}
