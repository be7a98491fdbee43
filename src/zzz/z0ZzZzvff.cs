namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// The class is also the marker attribute that leaves a property out of serialization.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class z0ZzZzvff : System.Attribute
	{
		public const string z0aak = "z0ZzZzvff.z0aak";
		public const string z0adk = "z0ZzZzvff.z0adk";
		public const string z0ask = "z0ZzZzvff.z0ask";
		public const string z0bdk = "z0ZzZzvff.z0bdk";
		public const string z0bsk = "z0ZzZzvff.z0bsk";
		public const string z0csk = "z0ZzZzvff.z0csk";
		public const string z0dak = "z0ZzZzvff.z0dak";
		public const string z0dsk = "z0ZzZzvff.z0dsk";
		public const string z0edk = "z0ZzZzvff.z0edk";
		public const string z0fdk = "z0ZzZzvff.z0fdk";
		public const string z0gak = "z0ZzZzvff.z0gak";
		public const string z0gsk = "z0ZzZzvff.z0gsk";
		public const string z0hak = "z0ZzZzvff.z0hak";
		public const string z0hsk = "z0ZzZzvff.z0hsk";
		public const string z0iak = "z0ZzZzvff.z0iak";
		public const string z0idk = "z0ZzZzvff.z0idk";
		public const string z0jsk = "z0ZzZzvff.z0jsk";
		public const string z0kak = "z0ZzZzvff.z0kak";
		public const string z0kdk = "z0ZzZzvff.z0kdk";
		public const string z0oak = "z0ZzZzvff.z0oak";
		public const string z0odk = "z0ZzZzvff.z0odk";
		public const string z0osk = "z0ZzZzvff.z0osk";
		public const string z0psk = "z0ZzZzvff.z0psk";
		public const string z0qak = "z0ZzZzvff.z0qak";
		public const string z0qdk = "z0ZzZzvff.z0qdk";
		public const string z0qsk = "z0ZzZzvff.z0qsk";
		public const string z0rak = "z0ZzZzvff.z0rak";
		public const string z0rsk = "z0ZzZzvff.z0rsk";
		public const string z0sak = "z0ZzZzvff.z0sak";
		public const string z0sdk = "z0ZzZzvff.z0sdk";
		public const string z0uak = "z0ZzZzvff.z0uak";
		public const string z0udk = "z0ZzZzvff.z0udk";
		public const string z0wdk = "z0ZzZzvff.z0wdk";
		public const string z0wsk = "z0ZzZzvff.z0wsk";
		public const string z0xdk = "ejBaelp6dmZmLnoweGRr"; // read as base64: its name in base64
		public const string z0ydk = "z0ZzZzvff.z0ydk";
		public const string z0zdk = "z0ZzZzvff.z0zdk";
		public const string z0zsk = "z0ZzZzvff.z0zsk";
	}
}
