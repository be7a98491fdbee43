namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzahf
	{
		public const string z0bdk = "z0ZzZzahf.z0bdk";
		public const string z0bsk = "z0ZzZzahf.z0bsk";
		public const string z0cdk = "z0ZzZzahf.z0cdk";
		public const string z0csk = "z0ZzZzahf.z0csk";
		public const string z0dak = "z0ZzZzahf.z0dak";
		public const string z0eak = "z0ZzZzahf.z0eak";
		public const string z0fdk = "z0ZzZzahf.z0fdk";
		public const string z0fsk = "z0ZzZzahf.z0fsk";
		public const string z0gsk = "z0ZzZzahf.z0gsk";
		public const string z0hak = "z0ZzZzahf.z0hak";
		public const string z0hsk = "z0ZzZzahf.z0hsk";
		public const string z0iak = "z0ZzZzahf.z0iak";
		public const string z0idk = "z0zzzzahf.z0idk";
		public const string z0isk = "z0ZzZzahf.z0isk";
		public const string z0jsk = "z0ZzZzahf.z0jsk";
		public const string z0kak = "z0ZzZzahf.z0kak";
		public const string z0kdk = "z0ZzZzahf.z0kdk";
		public const string z0ksk = "z0ZzZzahf.z0ksk";
		public const string z0ldk = "z0ZzZzahf.z0ldk";
		public const string z0ndk = "z0ZzZzahf.z0ndk";
		public const string z0nsk = "z0ZzZzahf.z0nsk";
		public const string z0oak = "z0ZzZzahf.z0oak";
		public const string z0odk = "z0ZzZzahf.z0odk";
		public const string z0osk = "z0ZzZzahf.z0osk";
		public const string z0qdk = "z0ZzZzahf.z0qdk";
		public const string z0rak = "z0ZzZzahf.z0rak";
		public const string z0sak = "z0ZzZzahf.z0sak";
		public const string z0ssk = "z0ZzZzahf.z0ssk";
		public const string z0tak = "z0ZzZzahf.z0tak";
		public const string z0usk = "z0ZzZzahf.z0usk";
		public const string z0vsk = "z0ZzZzahf.z0vsk";
		public const string z0wak = "z0ZzZzahf.z0wak";
		public const string z0wsk = "z0ZzZzahf.z0wsk";
		public const string z0xsk = "z0ZzZzahf.z0xsk";
		public const string z0zdk = "z0ZzZzahf.z0zdk";
		public const string z0zsk = "z0ZzZzahf.z0zsk";
	}
}
