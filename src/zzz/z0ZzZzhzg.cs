namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzhzg
	{
		public const string z0adk = "z0ZzZzhzg.z0adk";
		public const string z0bdk = "z0ZzZzhzg.z0bdk";
		public const string z0bsk = "z0ZzZzhzg.z0bsk";
		public const string z0csk = "z0ZzZzhzg.z0csk";
		public const string z0dak = "z0ZzZzhzg.z0dak";
		public const string z0ddk = "z0ZzZzhzg.z0ddk";
		public const string z0esk = "z0ZzZzhzg.z0esk";
		public const string z0fak = "z0ZzZzhzg.z0fak";
		public const string z0fdk = "z0ZzZzhzg.z0fdk";
		public const string z0gak = "z0ZzZzhzg.z0gak";
		public const string z0gdk = "z0ZzZzhzg.z0gdk";
		public const string z0isk = "z0ZzZzhzg.z0isk";
		public const string z0jak = "z0ZzZzhzg.z0jak";
		public const string z0jdk = "z0ZzZzhzg.z0jdk";
		public const string z0jsk = "z0ZzZzhzg.z0jsk";
		public const string z0kak = "z0ZzZzhzg.z0kak";
		public const string z0ksk = "z0ZzZzhzg.z0ksk";
		public const string z0ldk = "z0ZzZzhzg.z0ldk";
		public const string z0lsk = "z0ZzZzhzg.z0lsk";
		public const string z0mdk = "z0ZzZzhzg.z0mdk";
		public const string z0ndk = "z0ZzZzhzg.z0ndk";
		public const string z0nsk = "ejBaelp6aHpnLnowbnNrLnowWnpaemh6Zy56MG5zaw=="; // read as base64: its name in base64
		public const string z0pdk = "z0ZzZzhzg.z0pdk";
		public const string z0psk = "z0ZzZzhzg.z0psk";
		public const string z0qdk = "z0ZzZzhzg.z0qdk";
		public const string z0qsk = "z0ZzZzhzg.z0qsk";
		public const string z0rdk = "z0ZzZzhzg.z0rdk";
		public const string z0rsk = "z0ZzZzhzg.z0rsk";
		public const string z0sak = "z0ZzZzhzg.z0sak";
		public const string z0sdk = "z0ZzZzhzg.z0sdk";
		public const string z0ssk = "z0ZzZzhzg.z0ssk";
		public const string z0tsk = "z0ZzZzhzg.z0tsk";
		public const string z0usk = "z0ZzZzhzg.z0usk";
		public const string z0wsk = "z0zzzzhzg.z0wsk";
		public const string z0ysk = "z0ZzZzhzg.z0ysk";
		public const string z0zdk = "z0ZzZzhzg.z0zdk";
		public const string z0zsk = "z0ZzZzhzg.z0zsk";
	}
}
