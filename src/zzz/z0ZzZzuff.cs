namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzuff
	{
		public const string z0aak = "z0ZzZzuff.z0aak";
		public const string z0bdk = "z0ZzZzuff.z0bdk";
		public const string z0cdk = "z0ZzZzuff.z0cdk";
		public const string z0csk = "z0ZzZzuff.z0csk";
		public const string z0eak = "z0ZzZzuff.z0eak";
		public const string z0esk = "z0ZzZzuff.z0esk";
		public const string z0fsk = "z0ZzZzuff.z0fsk";
		public const string z0gdk = "z0ZzZzuff.z0gdk";
		public const string z0hdk = "z0ZzZzuff.z0hdk";
		public const string z0jsk = "z0ZzZzuff.z0jsk";
		public const string z0kdk = "z0ZzZzuff.z0kdk";
		public const string z0lak = "z0ZzZzuff.z0lak";
		public const string z0lsk = "z0ZzZzuff.z0lsk";
		public const string z0msk = "z0ZzZzuff.z0msk";
		public const string z0nsk = "z0ZzZzuff.z0nsk";
		public const string z0odk = "z0ZzZzuff.z0odk";
		public const string z0osk = "z0ZzZzuff.z0osk";
		public const string z0pak = "z0ZzZzuff.z0pak";
		public const string z0psk = "z0ZzZzuff.z0psk";
		public const string z0qsk = "z0ZzZzuff.z0qsk";
		public const string z0rak = "z0ZzZzuff.z0rak";
		public const string z0rdk = "z0ZzZzuff.z0rdk";
		public const string z0sak = "z0ZzZzuff.z0sak";
		public const string z0tak = "z0ZzZzuff.z0tak";
		public const string z0tdk = "z0ZzZzuff.z0tdk";
		public const string z0tsk = "z0ZzZzuff.z0tsk";
		public const string z0udk = "z0ZzZzuff.z0udk";
		public const string z0vsk = "z0ZzZzuff.z0vsk";
		public const string z0wak = "z0ZzZzuff.z0wak";
		public const string z0wdk = "z0ZzZzuff.z0wdk";
		public const string z0wsk = "z0ZzZzuff.z0wsk";
		public const string z0xdk = "z0ZzZzuff.z0xdk";
		public const string z0xsk = "z0ZzZzuff.z0xsk";
		public const string z0yak = "z0ZzZzuff.z0yak";
	}
}
