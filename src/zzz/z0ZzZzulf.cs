namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzulf
	{
		public const string z0adk = "z0ZzZzulf.z0adk";
		public const string z0bak = "z0ZzZzulf.z0bak";
		public const string z0bdk = "z0ZzZzulf.z0bdk";
		public const string z0bsk = "z0ZzZzulf.z0bsk";
		public const string z0dak = "z0ZzZzulf.z0dak";
		public const string z0edk = "z0ZzZzulf.z0edk";
		public const string z0esk = "z0ZzZzulf.z0esk";
		public const string z0fak = "z0ZzZzulf.z0fak";
		public const string z0fdk = "z0ZzZzulf.z0fdk";
		public const string z0fsk = "z0ZzZzulf.z0fsk";
		public const string z0gak = "z0ZzZzulf.z0gak";
		public const string z0gqk = "z0ZzZzulf.z0gqk";
		public const string z0gsk = "z0ZzZzulf.z0gsk";
		public const string z0hdk = "z0ZzZzulf.z0hdk";
		public const string z0hsk = "z0ZzZzulf.z0hsk";
		public const string z0isk = "z0ZzZzulf.z0isk";
		public const string z0jdk = "z0ZzZzulf.z0jdk";
		public const string z0jsk = "z0ZzZzulf.z0jsk";
		public const string z0kak = "z0ZzZzulf.z0kak";
		public const string z0kdk = "z0ZzZzulf.z0kdk";
		public const string z0kqk = "z0ZzZzulf.z0kqk";
		public const string z0lqk = "z0ZzZzulf.z0lqk";
		public const string z0lsk = "z0ZzZzulf.z0lsk";
		public const string z0nak = "z0ZzZzulf.z0nak";
		public const string z0oak = "z0ZzZzulf.z0oak";
		public const string z0osk = "z0ZzZzulf.z0osk";
		public const string z0psk = "z0zzzzulf.z0psk";
		public const string z0rak = "z0ZzZzulf.z0rak";
		public const string z0rsk = "z0ZzZzulf.z0rsk";
		public const string z0sdk = "z0ZzZzulf.z0sdk";
		public const string z0ssk = "z0ZzZzulf.z0ssk";
		public const string z0tak = "z0ZzZzulf.z0tak";
		public const string z0tdk = "z0ZzZzulf.z0tdk";
		public const string z0udk = "z0ZzZzulf.z0udk";
		public const string z0usk = "z0ZzZzulf.z0usk";
		public const string z0vak = "z0ZzZzulf.z0vak";
		public const string z0vsk = "z0ZzZzulf.z0vsk";
		public const string z0wak = "z0ZzZzulf.z0wak";
		public const string z0wdk = "z0ZzZzulf.z0wdk";
		public const string z0wsk = "z0ZzZzulf.z0wsk";
		public const string z0xdk = "z0ZzZzulf.z0xdk";
		public const string z0xsk = "z0ZzZzulf.z0xsk";
		public const string z0yak = "z0ZzZzulf.z0yak";
	}
}
