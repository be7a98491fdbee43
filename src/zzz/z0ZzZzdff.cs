namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzdff
	{
		public const string z0adk = "z0ZzZzdff.z0adk";
		public const string z0bdk = "z0ZzZzdff.z0bdk";
		public const string z0ddk = "z0ZzZzdff.z0ddk";
		public const string z0fsk = "z0ZzZzdff.z0fsk";
		public const string z0gak = "z0ZzZzdff.z0gak";
		public const string z0gsk = "z0ZzZzdff.z0gsk";
		public const string z0hdk = "z0ZzZzdff.z0hdk";
		public const string z0jak = "z0ZzZzdff.z0jak";
		public const string z0jdk = "z0ZzZzdff.z0jdk";
		public const string z0jsk = "z0ZzZzdff.z0jsk";
		public const string z0ldk = "z0ZzZzdff.z0ldk";
		public const string z0odk = "z0ZzZzdff.z0odk";
		public const string z0osk = "z0ZzZzdff.z0osk";
		public const string z0pdk = "z0ZzZzdff.z0pdk";
		public const string z0psk = "z0ZzZzdff.z0psk";
		public const string z0qdk = "z0ZzZzdff.z0qdk";
		public const string z0rdk = "z0ZzZzdff.z0rdk";
		public const string z0sak = "z0ZzZzdff.z0sak";
		public const string z0vdk = "z0ZzZzdff.z0vdk";
		public const string z0vsk = "z0ZzZzdff.z0vsk";
		public const string z0xdk = "z0ZzZzdff.z0xdk";
		public const string z0ysk = "z0ZzZzdff.z0ysk";
		public const string z0zsk = "z0ZzZzdff.z0zsk";
	}
}
