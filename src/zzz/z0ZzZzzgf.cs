namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzgf
	{
		public const string z0aak = "z0ZzZzzgf.z0aak";
		public const string z0adk = "z0ZzZzzgf.z0adk";
		public const string z0ask = "z0ZzZzzgf.z0ask";
		public const string z0bsk = "z0ZzZzzgf.z0bsk";
		public const string z0csk = "z0ZzZzzgf.z0csk";
		public const string z0dak = "z0ZzZzzgf.z0dak";
		public const string z0dsk = "z0ZzZzzgf.z0dsk";
		public const string z0esk = "z0ZzZzzgf.z0esk";
		public const string z0fak = "z0ZzZzzgf.z0fak";
		public const string z0fdk = "z0ZzZzzgf.z0fdk";
		public const string z0fsk = "z0ZzZzzgf.z0fsk";
		public const string z0gak = "z0ZzZzzgf.z0gak";
		public const string z0jdk = "z0ZzZzzgf.z0jdk";
		public const string z0jsk = "z0ZzZzzgf.z0jsk";
		public const string z0ksk = "z0ZzZzzgf.z0ksk";
		public const string z0lak = "z0ZzZzzgf.z0lak";
		public const string z0mak = "z0ZzZzzgf.z0mak";
		public const string z0msk = "z0ZzZzzgf.z0msk";
		public const string z0nak = "z0ZzZzzgf.z0nak";
		public const string z0oak = "z0ZzZzzgf.z0oak";
		public const string z0pdk = "z0ZzZzzgf.z0pdk";
		public const string z0qdk = "z0ZzZzzgf.z0qdk";
		public const string z0rdk = "z0ZzZzzgf.z0rdk";
		public const string z0rsk = "z0ZzZzzgf.z0rsk";
		public const string z0sak = "z0ZzZzzgf.z0sak";
		public const string z0sdk = "z0ZzZzzgf.z0sdk";
		public const string z0tdk = "z0ZzZzzgf.z0tdk";
		public const string z0tsk = "z0ZzZzzgf.z0tsk";
		public const string z0udk = "z0ZzZzzgf.z0udk";
		public const string z0vdk = "z0ZzZzzgf.z0vdk";
		public const string z0wdk = "z0ZzZzzgf.z0wdk";
		public const string z0xdk = "z0ZzZzzgf.z0xdk";
		public const string z0xsk = "z0ZzZzzgf.z0xsk";
		public const string z0zdk = "z0ZzZzzgf.z0zdk";
	}
}
