namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzchf
	{
		public const string z0ask = "z0ZzZzchf.z0ask";
		public const string z0bdk = "z0ZzZzchf.z0bdk";
		public const string z0csk = "z0ZzZzchf.z0csk";
		public const string z0dak = "z0ZzZzchf.z0dak";
		public const string z0esk = "z0ZzZzchf.z0esk";
		public const string z0fdk = "z0ZzZzchf.z0fdk";
		public const string z0fsk = "z0ZzZzchf.z0fsk";
		public const string z0gak = "z0ZzZzchf.z0gak";
		public const string z0hak = "z0ZzZzchf.z0hak";
		public const string z0hdk = "z0ZzZzchf.z0hdk";
		public const string z0jak = "z0ZzZzchf.z0jak";
		public const string z0jdk = "z0ZzZzchf.z0jdk";
		public const string z0kak = "z0ZzZzchf.z0kak";
		public const string z0kdk = "z0ZzZzchf.z0kdk";
		public const string z0ldk = "z0ZzZzchf.z0ldk";
		public const string z0mdk = "z0ZzZzchf.z0mdk";
		public const string z0msk = "z0ZzZzchf.z0msk";
		public const string z0ndk = "z0ZzZzchf.z0ndk";
		public const string z0odk = "z0ZzZzchf.z0odk";
		public const string z0osk = "z0ZzZzchf.z0osk";
		public const string z0pdk = "z0ZzZzchf.z0pdk";
		public const string z0psk = "z0ZzZzchf.z0psk";
		public const string z0qsk = "z0ZzZzchf.z0qsk";
		public const string z0rsk = "z0ZzZzchf.z0rsk";
		public const string z0tsk = "z0ZzZzchf.z0tsk";
		public const string z0usk = "z0ZzZzchf.z0usk";
		public const string z0vdk = "z0ZzZzchf.z0vdk";
		public const string z0vsk = "z0zzzzchf.z0vsk";
		public const string z0wdk = "z0ZzZzchf.z0wdk";
		public const string z0ydk = "z0ZzZzchf.z0ydk";
		public const string z0ysk = "z0ZzZzchf.z0ysk";
		public const string z0zdk = "z0ZzZzchf.z0zdk";
	}
}
