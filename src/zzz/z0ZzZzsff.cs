namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzsff
	{
		public const string z0aak = "z0ZzZzsff.z0aak";
		public const string z0bak = "z0ZzZzsff.z0bak";
		public const string z0cak = "z0ZzZzsff.z0cak";
		public const string z0cdk = "z0ZzZzsff.z0cdk";
		public const string z0ddk = "z0ZzZzsff.z0ddk";
		public const string z0dqk = "z0ZzZzsff.z0dqk";
		public const string z0eak = "z0ZzZzsff.z0eak";
		public const string z0edk = "z0ZzZzsff.z0edk";
		public const string z0fqk = "z0ZzZzsff.z0fqk";
		public const string z0gdk = "z0ZzZzsff.z0gdk";
		public const string z0gqk = "z0ZzZzsff.z0gqk";
		public const string z0hsk = "z0ZzZzsff.z0hsk";
		public const string z0iak = "z0ZzZzsff.z0iak";
		public const string z0idk = "z0ZzZzsff.z0idk";
		public const string z0jdk = "z0ZzZzsff.z0jdk";
		public const string z0kak = "z0ZzZzsff.z0kak";
		public const string z0kqk = "z0ZzZzsff.z0kqk";
		public const string z0lak = "z0ZzZzsff.z0lak";
		public const string z0mak = "z0ZzZzsff.z0mak";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0msk = "#7A305A;#7A5A7A;#736666;#2E7A30;#6D736B";
		public const string z0nak = "z0ZzZzsff.z0nak";
		public const string z0ndk = "z0ZzZzsff.z0ndk";
		public const string z0oak = "z0ZzZzsff.z0oak";
		public const string z0osk = "z0ZzZzsff.z0osk";
		public const string z0pdk = "ejBaelp6c2ZmLnowcGRrLnowWnpaenNmZi56MHBkaw=="; // read as base64: its name in base64
		public const string z0psk = "z0ZzZzsff.z0psk";
		public const string z0qdk = "z0ZzZzsff.z0qdk";
		public const string z0rsk = "z0ZzZzsff.z0rsk";
		public const string z0sdk = "z0ZzZzsff.z0sdk";
		public const string z0sqk = "z0ZzZzsff.z0sqk";
		public const string z0ssk = "z0ZzZzsff.z0ssk";
		public const string z0uak = "z0ZzZzsff.z0uak";
		public const string z0usk = "z0ZzZzsff.z0usk";
		public const string z0wdk = "z0ZzZzsff.z0wdk";
		public const string z0xak = "z0ZzZzsff.z0xak";
		public const string z0xsk = "z0ZzZzsff.z0xsk";
		public const string z0yak = "z0ZzZzsff.z0yak";
		public const string z0ydk = "z0ZzZzsff.z0ydk";
		public const string z0zak = "z0ZzZzsff.z0zak";
	}
}
