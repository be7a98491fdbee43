namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzslf
	{
		public const string z0bak = "z0ZzZzslf.z0bak";
		public const string z0bdk = "z0ZzZzslf.z0bdk";
		public const string z0cdk = "z0ZzZzslf.z0cdk";
		public const string z0dak = "z0ZzZzslf.z0dak";
		public const string z0edk = "z0ZzZzslf.z0edk";
		public const string z0esk = "z0ZzZzslf.z0esk";
		public const string z0fdk = "z0ZzZzslf.z0fdk";
		public const string z0gak = "z0ZzZzslf.z0gak";
		public const string z0gdk = "z0ZzZzslf.z0gdk";
		public const string z0hak = "z0ZzZzslf.z0hak";
		public const string z0hdk = "z0ZzZzslf.z0hdk";
		public const string z0hsk = "z0ZzZzslf.z0hsk";
		public const string z0iak = "z0ZzZzslf.z0iak";
		public const string z0idk_caldavel20250110151206 = "z0ZzZzslf.z0idk_caldavel20250110151206";
		public const string z0idk_jiejie20250110151206 = "z0ZzZzslf.z0idk_jiejie20250110151206";
		public const string z0jak = "z0ZzZzslf.z0jak";
		public const string z0jsk = "z0ZzZzslf.z0jsk";
		public const string z0kak = "z0ZzZzslf.z0kak";
		public const string z0ksk_jiejie20250110151206 = "z0ZzZzslf.z0ksk_jiejie20250110151206";
		public const string z0lak = "z0ZzZzslf.z0lak";
		public const string z0lsk = "z0ZzZzslf.z0lsk";
		public const string z0mdk = "z0ZzZzslf.z0mdk";
		public const string z0nsk = "z0ZzZzslf.z0nsk";
		public const string z0oak = "z0ZzZzslf.z0oak";
		public const string z0pak = "z0ZzZzslf.z0pak";
		public const string z0qak = "z0ZzZzslf.z0qak";
		public const string z0qdk = "z0ZzZzslf.z0qdk";
		public const string z0rdk = "z0ZzZzslf.z0rdk";
		public const string z0ssk = "z0ZzZzslf.z0ssk";
		public const string z0tak = "z0ZzZzslf.z0tak";
		public const string z0tdk = "z0ZzZzslf.z0tdk";
		public const string z0tsk = "z0ZzZzslf.z0tsk";
		public const string z0vdk = "z0ZzZzslf.z0vdk";
		public const string z0wak = "z0ZzZzslf.z0wak";
		public const string z0wdk = "z0ZzZzslf.z0wdk";
		public const string z0wsk = "z0ZzZzslf.z0wsk";
		public const string z0xdk = "z0ZzZzslf.z0xdk";
		public const string z0yak = "z0ZzZzslf.z0yak";
		public const string z0ysk = "z0ZzZzslf.z0ysk";
	}
}
