namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzplf
	{
		public const string z0adk = "z0ZzZzplf.z0adk";
		public const string z0bdk = "z0zzzzplf.z0bdk";
		public const string z0bsk = "z0ZzZzplf.z0bsk";
		public const string z0cdk = "z0ZzZzplf.z0cdk";
		public const string z0csk = "z0ZzZzplf.z0csk";
		public const string z0edk = "z0ZzZzplf.z0edk";
		public const string z0esk = "z0ZzZzplf.z0esk";
		public const string z0fak = "z0ZzZzplf.z0fak";
		public const string z0fdk = "z0ZzZzplf.z0fdk";
		public const string z0fsk = "z0ZzZzplf.z0fsk";
		public const string z0gdk = "z0zzzzplf.z0gdk";
		public const string z0isk = "z0ZzZzplf.z0isk";
		public const string z0kak = "z0ZzZzplf.z0kak";
		public const string z0kdk = "z0ZzZzplf.z0kdk";
		public const string z0ksk = "z0ZzZzplf.z0ksk";
		public const string z0lak = "z0ZzZzplf.z0lak";
		public const string z0lsk = "z0ZzZzplf.z0lsk";
		public const string z0mdk = "z0ZzZzplf.z0mdk";
		public const string z0nsk = "z0ZzZzplf.z0nsk";
		public const string z0odk = "z0ZzZzplf.z0odk";
		public const string z0psk = "z0ZzZzplf.z0psk";
		public const string z0qdk = "z0ZzZzplf.z0qdk";
		public const string z0rdk = "z0ZzZzplf.z0rdk";
		public const string z0sdk = "z0ZzZzplf.z0sdk";
		public const string z0tdk = "z0ZzZzplf.z0tdk";
		public const string z0tsk = "z0ZzZzplf.z0tsk";
		public const string z0usk = "z0ZzZzplf.z0usk";
		public const string z0vsk = "z0ZzZzplf.z0vsk";
		public const string z0xdk = "z0ZzZzplf.z0xdk";
		public const string z0ysk = "z0zzzzplf.z0ysk";
		public const string z0zdk = "z0ZzZzplf.z0zdk";
	}
}
