namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzff
	{
		public const string z0adk = "z0ZzZzzff.z0adk";
		public const string z0ask = "z0ZzZzzff.z0ask";
		public const string z0bdk = "z0ZzZzzff.z0bdk";
		public const string z0bsk = "z0ZzZzzff.z0bsk";
		public const string z0cdk = "z0ZzZzzff.z0cdk";
		public const string z0csk = "z0ZzZzzff.z0csk";
		public const string z0ddk = "z0ZzZzzff.z0ddk";
		public const string z0dsk = "z0ZzZzzff.z0dsk";
		public const string z0edk = "z0ZzZzzff.z0edk";
		public const string z0eqk = "z0ZzZzzff.z0eqk";
		public const string z0fak = "z0ZzZzzff.z0fak";
		public const string z0fdk = "z0ZzZzzff.z0fdk";
		public const string z0fsk = "z0ZzZzzff.z0fsk";
		public const string z0gqk = "z0ZzZzzff.z0gqk";
		public const string z0gsk = "z0ZzZzzff.z0gsk";
		public const string z0idk = "z0ZzZzzff.z0idk";
		public const string z0jak = "z0ZzZzzff.z0jak";
		public const string z0kdk = "z0ZzZzzff.z0kdk";
		public const string z0ksk = "z0ZzZzzff.z0ksk";
		public const string z0lak = "z0ZzZzzff.z0lak";
		public const string z0ldk = "z0ZzZzzff.z0ldk";
		public const string z0mak = "z0ZzZzzff.z0mak";
		public const string z0nak = "z0ZzZzzff.z0nak";
		public const string z0ndk = "z0ZzZzzff.z0ndk";
		public const string z0oak = "z0ZzZzzff.z0oak";
		public const string z0odk = "z0ZzZzzff.z0odk";
		public const string z0osk = "z0ZzZzzff.z0osk";
		public const string z0qsk = "z0ZzZzzff.z0qsk";
		public const string z0rak = "z0ZzZzzff.z0rak";
		public const string z0rsk = "z0ZzZzzff.z0rsk";
		public const string z0sak = "z0ZzZzzff.z0sak";
		public const string z0sqk = "z0ZzZzzff.z0sqk";
		public const string z0tqk = "z0ZzZzzff.z0tqk";
		public const string z0vsk = "z0ZzZzzff.z0vsk";
		public const string z0wdk = "z0ZzZzzff.z0wdk";
		public const string z0xak = "z0ZzZzzff.z0xak";
		public const string z0yak = "z0ZzZzzff.z0yak";
		public const string z0ysk = "z0ZzZzzff.z0ysk";
		public const string z0zak = "z0ZzZzzff.z0zak";
	}
}
