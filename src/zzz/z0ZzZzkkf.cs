namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzkkf
	{
		public const string z0adk = "z0ZzZzkkf.z0adk";
		public const string z0bsk = "z0ZzZzkkf.z0bsk";
		public const string z0cdk = "z0ZzZzkkf.z0cdk";
		public const string z0csk = "z0ZzZzkkf.z0csk";
		public const string z0eak = "z0ZzZzkkf.z0eak";
		public const string z0edk = "z0ZzZzkkf.z0edk";
		public const string z0gak = "z0ZzZzkkf.z0gak";
		public const string z0gdk = "z0ZzZzkkf.z0gdk";
		public const string z0hak = "z0ZzZzkkf.z0hak";
		public const string z0idk = "z0ZzZzkkf.z0idk";
		public const string z0jak = "z0ZzZzkkf.z0jak";
		public const string z0jsk = "z0ZzZzkkf.z0jsk";
		public const string z0kak = "z0ZzZzkkf.z0kak";
		public const string z0lak = "z0ZzZzkkf.z0lak";
		public const string z0ldk = "z0ZzZzkkf.z0ldk";
		public const string z0nsk = "z0ZzZzkkf.z0nsk";
		public const string z0psk = "z0ZzZzkkf.z0psk";
		public const string z0qak = "z0ZzZzkkf.z0qak";
		public const string z0rdk = "z0ZzZzkkf.z0rdk";
		public const string z0rsk = "z0ZzZzkkf.z0rsk";
		public const string z0ssk = "z0ZzZzkkf.z0ssk";
		public const string z0tsk = "z0ZzZzkkf.z0tsk";
		public const string z0vdk = "z0ZzZzkkf.z0vdk";
	}
}
