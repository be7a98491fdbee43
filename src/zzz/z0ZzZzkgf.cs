namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzkgf
	{
		public const string z0adk = "z0ZzZzkgf.z0adk";
		public const string z0bdk = "z0ZzZzkgf.z0bdk";
		public const string z0bsk = "z0ZzZzkgf.z0bsk";
		public const string z0dak = "z0ZzZzkgf.z0dak";
		public const string z0dsk = "z0ZzZzkgf.z0dsk";
		public const string z0edk = "z0ZzZzkgf.z0edk";
		public const string z0esk = "z0ZzZzkgf.z0esk";
		public const string z0fak = "z0ZzZzkgf.z0fak";
		public const string z0gak = "z0ZzZzkgf.z0gak";
		public const string z0hak = "z0ZzZzkgf.z0hak";
		public const string z0hsk = "z0ZzZzkgf.z0hsk";
		public const string z0idk = "z0ZzZzkgf.z0idk";
		public const string z0jak = "z0ZzZzkgf.z0jak";
		public const string z0jsk = "z0ZzZzkgf.z0jsk";
		public const string z0lak = "z0ZzZzkgf.z0lak";
		public const string z0mdk = "z0ZzZzkgf.z0mdk";
		public const string z0msk = "z0ZzZzkgf.z0msk";
		public const string z0nak = "z0ZzZzkgf.z0nak";
		public const string z0oak = "z0ZzZzkgf.z0oak";
		public const string z0odk = "z0ZzZzkgf.z0odk";
		public const string z0pdk = "z0ZzZzkgf.z0pdk";
		public const string z0psk = "z0ZzZzkgf.z0psk";
		public const string z0qak = "z0ZzZzkgf.z0qak";
		public const string z0rak = "z0ZzZzkgf.z0rak";
		public const string z0rdk = "z0ZzZzkgf.z0rdk";
		public const string z0vdk = "z0ZzZzkgf.z0vdk";
		public const string z0vsk = "z0ZzZzkgf.z0vsk";
		public const string z0wak = "z0ZzZzkgf.z0wak";
		public const string z0xdk = "z0ZzZzkgf.z0xdk";
		public const string z0xsk = "z0ZzZzkgf.z0xsk";
		public const string z0yak = "z0ZzZzkgf.z0yak";
		public const string z0ydk = "z0ZzZzkgf.z0ydk";
		public const string z0zsk = "z0ZzZzkgf.z0zsk";
	}
}
