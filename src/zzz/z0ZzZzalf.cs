namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzalf
	{
		public const string z0bsk = "z0ZzZzalf.z0bsk";
		public const string z0cdk = "z0ZzZzalf.z0cdk";
		public const string z0csk = "z0ZzZzalf.z0csk";
		public const string z0ddk = "z0ZzZzalf.z0ddk";
		public const string z0dsk = "z0ZzZzalf.z0dsk";
		public const string z0fdk = "z0ZzZzalf.z0fdk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0fsk = "#7A305A;#7A5A7A;#616C66;#2E7A30;#66736B";
		public const string z0gsk = "z0ZzZzalf.z0gsk";
		public const string z0jsk = "z0ZzZzalf.z0jsk";
		public const string z0ndk = "z0ZzZzalf.z0ndk";
		public const string z0nsk = "z0ZzZzalf.z0nsk";
		public const string z0odk = "z0ZzZzalf.z0odk";
		public const string z0osk = "z0ZzZzalf.z0osk";
		public const string z0pdk = "z0ZzZzalf.z0pdk";
		public const string z0qdk = "z0ZzZzalf.z0qdk";
		public const string z0qsk = "z0ZzZzalf.z0qsk";
		public const string z0rdk = "z0ZzZzalf.z0rdk";
		public const string z0sdk = "z0ZzZzalf.z0sdk";
		public const string z0tdk = "z0ZzZzalf.z0tdk";
		public const string z0tsk = "z0ZzZzalf.z0tsk";
		public const string z0udk = "z0zzzzalf.z0udk";
		public const string z0usk = "z0ZzZzalf.z0usk";
		public const string z0vdk = "z0ZzZzalf.z0vdk";
		public const string z0vsk = "z0ZzZzalf.z0vsk|*.*";
		public const string z0wsk = "z0ZzZzalf.z0wsk";
		public const string z0xdk = "z0ZzZzalf.z0xdk";
		public const string z0ydk = "z0ZzZzalf.z0ydk";
		public const string z0ysk = "z0ZzZzalf.z0ysk";
		public const string z0zsk = "z0ZzZzalf.z0zsk";
	}
}
