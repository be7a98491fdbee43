namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmkf
	{
		public const string z0bdk = "z0ZzZzmkf.z0bdk";
		public const string z0cdk = "z0ZzZzmkf.z0cdk";
		public const string z0csk = "z0ZzZzmkf.z0csk";
		public const string z0edk = "z0ZzZzmkf.z0edk";
		public const string z0esk = "z0ZzZzmkf.z0esk";
		public const string z0fak = "z0ZzZzmkf.z0fak";
		public const string z0fdk = "z0ZzZzmkf.z0fdk";
		public const string z0fsk = "z0ZzZzmkf.z0fsk";
		public const string z0gak = "z0ZzZzmkf.z0gak";
		public const string z0gdk = "z0ZzZzmkf.z0gdk";
		public const string z0hdk = "z0ZzZzmkf.z0hdk";
		public const string z0iak = "z0ZzZzmkf.z0iak";
		public const string z0isk = "z0ZzZzmkf.z0isk";
		public const string z0jak = "z0ZzZzmkf.z0jak";
		public const string z0jsk = "z0ZzZzmkf.z0jsk";
		public const string z0ksk = "z0ZzZzmkf.z0ksk";
		public const string z0lak = "z0ZzZzmkf.z0lak";
		public const string z0lsk = "z0ZzZzmkf.z0lsk";
		public const string z0mdk = "z0ZzZzmkf.z0mdk";
		public const string z0ndk = "z0ZzZzmkf.z0ndk";
		public const string z0nsk = "z0ZzZzmkf.z0nsk";
		public const string z0odk = "ejBaelp6bWtmLnowb2Rr"; // read as base64: its name in base64
		public const string z0osk = "z0ZzZzmkf.z0osk";
		public const string z0qsk = "z0ZzZzmkf.z0qsk";
		public const string z0rdk = "z0ZzZzmkf.z0rdk";
		public const string z0sak = "z0ZzZzmkf.z0sak";
		public const string z0tak = "z0ZzZzmkf.z0tak";
		public const string z0tdk = "z0ZzZzmkf.z0tdk";
		public const string z0tsk = "z0ZzZzmkf.z0tsk";
		public const string z0uak = "z0ZzZzmkf.z0uak";
		public const string z0vsk = "z0ZzZzmkf.z0vsk";
		public const string z0wak = "z0ZzZzmkf.z0wak";
		public const string z0xdk = "z0ZzZzmkf.z0xdk";
		public const string z0xsk = "z0ZzZzmkf.z0xsk";
		public const string z0yak = "z0ZzZzmkf.z0yak";
		public const string z0ydk = "z0ZzZzmkf.z0ydk";
		public const string z0ysk = "z0ZzZzmkf.z0ysk";
	}
}
