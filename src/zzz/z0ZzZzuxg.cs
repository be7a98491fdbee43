namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzuxg
	{
		public const string z0adk = "z0ZzZzuxg.z0adk";
		public const string z0bdk = "z0ZzZzuxg.z0bdk";
		public const string z0bsk = "z0ZzZzuxg.z0bsk";
		public const string z0csk = "z0ZzZzuxg.z0csk";
		public const string z0esk = "z0ZzZzuxg.z0esk";
		public const string z0gdk = "z0ZzZzuxg.z0gdk";
		public const string z0hdk = "z0ZzZzuxg.z0hdk";
		public const string z0hsk = "z0ZzZzuxg.z0hsk";
		public const string z0jak = "z0ZzZzuxg.z0jak";
		public const string z0jdk = "z0ZzZzuxg.z0jdk";
		public const string z0kdk = "z0ZzZzuxg.z0kdk";
		public const string z0lak = "z0ZzZzuxg.z0lak";
		public const string z0lsk = "z0ZzZzuxg.z0lsk";
		public const string z0mdk = "z0ZzZzuxg.z0mdk";
		public const string z0ndk = "z0ZzZzuxg.z0ndk";
		public const string z0nsk = "z0ZzZzuxg.z0nsk";
		public const string z0odk = "z0ZzZzuxg.z0odk";
		public const string z0osk = "z0ZzZzuxg.z0osk";
		public const string z0pdk = "z0ZzZzuxg.z0pdk";
		public const string z0psk = "z0ZzZzuxg.z0psk";
		public const string z0qsk = "z0ZzZzuxg.z0qsk";
		public const string z0tsk = "z0ZzZzuxg.z0tsk";
		public const string z0udk = "z0ZzZzuxg.z0udk";
		public const string z0vdk = "z0ZzZzuxg.z0vdk";
		public const string z0wdk = "z0ZzZzuxg.z0wdk";
		public const string z0wsk = "z0ZzZzuxg.z0wsk";
		public const string z0zdk = "z0ZzZzuxg.z0zdk";
	}
}
