namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxjf
	{
		public const string z0adk = "z0ZzZzxjf.z0adk";
		public const string z0ask = "z0ZzZzxjf.z0ask";
		public const string z0csk = "z0ZzZzxjf.z0csk";
		public const string z0dsk = "z0ZzZzxjf.z0dsk";
		public const string z0eak = "z0ZzZzxjf.z0eak";
		public const string z0eqk = "z0ZzZzxjf.z0eqk";
		public const string z0fak = "z0ZzZzxjf.z0fak";
		public const string z0gdk = "z0ZzZzxjf.z0gdk";
		public const string z0hqk = "z0ZzZzxjf.z0hqk";
		public const string z0hsk = "z0ZzZzxjf.z0hsk";
		public const string z0idk = "z0ZzZzxjf.z0idk";
		public const string z0isk = "z0ZzZzxjf.z0isk";
		public const string z0jak = "z0ZzZzxjf.z0jak";
		public const string z0jdk = "z0ZzZzxjf.z0jdk";
		public const string z0kak = "z0ZzZzxjf.z0kak";
		public const string z0kdk = "z0ZzZzxjf.z0kdk";
		public const string z0kqk = "z0ZzZzxjf.z0kqk";
		public const string z0mdk = "z0ZzZzxjf.z0mdk";
		public const string z0nak = "z0ZzZzxjf.z0nak";
		public const string z0nsk = "z0ZzZzxjf.z0nsk";
		public const string z0oak = "z0ZzZzxjf.z0oak";
		public const string z0osk = "z0ZzZzxjf.z0osk";
		public const string z0psk = "z0ZzZzxjf.z0psk";
		public const string z0qdk = "z0ZzZzxjf.z0qdk";
		public const string z0qsk = "z0ZzZzxjf.z0qsk";
		public const string z0rak = "z0ZzZzxjf.z0rak";
		public const string z0rdk = "z0ZzZzxjf.z0rdk";
		public const string z0rqk = "z0ZzZzxjf.z0rqk";
		public const string z0sdk = "z0ZzZzxjf.z0sdk";
		public const string z0tdk = "z0ZzZzxjf.z0tdk";
		public const string z0uak = "z0ZzZzxjf.z0uak";
		public const string z0udk = "z0ZzZzxjf.z0udk";
		public const string z0wdk = "z0ZzZzxjf.z0wdk";
		public const string z0xak = "z0ZzZzxjf.z0xak";
		public const string z0yak = "z0ZzZzxjf.z0yak";
		public const string z0zak = "z0ZzZzxjf.z0zak";
	}
}
