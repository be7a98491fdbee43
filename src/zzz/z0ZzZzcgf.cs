namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzcgf
	{
		public const string z0aak = "z0ZzZzcgf.z0aak";
		public const string z0ask = "z0ZzZzcgf.z0ask";
		public const string z0bdk = "z0ZzZzcgf.z0bdk";
		public const string z0cdk = "z0ZzZzcgf.z0cdk";
		public const string z0fak = "z0ZzZzcgf.z0fak";
		public const string z0gsk = "z0ZzZzcgf.z0gsk";
		public const string z0hak = "z0ZzZzcgf.z0hak";
		public const string z0jak = "z0ZzZzcgf.z0jak";
		public const string z0jdk = "z0ZzZzcgf.z0jdk";
		public const string z0jsk = "z0ZzZzcgf.z0jsk";
		public const string z0kak = "z0ZzZzcgf.z0kak";
		public const string z0ksk = "z0ZzZzcgf.z0ksk";
		public const string z0lak = "z0ZzZzcgf.z0lak";
		public const string z0odk = "z0ZzZzcgf.z0odk";
		public const string z0psk = "z0ZzZzcgf.z0psk";
		public const string z0qak = "z0ZzZzcgf.z0qak";
		public const string z0qdk = "z0ZzZzcgf.z0qdk";
		public const string z0qsk = "z0ZzZzcgf.z0qsk";
		public const string z0rdk = "z0ZzZzcgf.z0rdk";
		public const string z0rsk = "z0ZzZzcgf.z0rsk";
		public const string z0tsk = "z0zzzzcgf.z0tsk";
		public const string z0wdk = "z0ZzZzcgf.z0wdk";
		public const string z0wsk = "z0ZzZzcgf.z0wsk";
		public const string z0xsk = "z0ZzZzcgf.z0xsk";
		public const string z0ydk = "z0ZzZzcgf.z0ydk";
		public const string z0zdk = "z0ZzZzcgf.z0zdk";
	}
}
