namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZziff
	{
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0ask = "#7A305A;#7A5A7A;#696666;#2E7A30;#61736B";
		public const string z0bdk = "z0ZzZziff.z0bdk";
		public const string z0bsk = "z0ZzZziff.z0bsk";
		public const string z0csk = "z0ZzZziff.z0csk";
		public const string z0esk = "z0ZzZziff.z0esk";
		public const string z0gdk = "z0ZzZziff.z0gdk";
		public const string z0gsk = "z0ZzZziff.z0gsk";
		public const string z0hsk = "z0ZzZziff.z0hsk";
		public const string z0jak = "z0ZzZziff.z0jak";
		public const string z0jdk = "z0ZzZziff.z0jdk";
		public const string z0kdk = "z0ZzZziff.z0kdk";
		public const string z0lak = "z0ZzZziff.z0lak";
		public const string z0ldk = "z0ZzZziff.z0ldk";
		public const string z0mdk = "z0ZzZziff.z0mdk";
		public const string z0msk = "z0ZzZziff.z0msk";
		public const string z0osk = "z0ZzZziff.z0osk";
		public const string z0qdk = "z0ZzZziff.z0qdk";
		public const string z0rdk = "z0ZzZziff.z0rdk";
		public const string z0tdk = "z0ZzZziff.z0tdk";
		public const string z0usk = "z0ZzZziff.z0usk";
		public const string z0vdk = "z0ZzZziff.z0vdk";
		public const string z0wsk = "z0ZzZziff.z0wsk";
		public const string z0xdk = "z0ZzZziff.z0xdk";
		public const string z0zsk = "z0ZzZziff.z0zsk";
	}
}
