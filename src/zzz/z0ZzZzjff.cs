namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjff
	{
		public const string z0ask = "ejBaelp6amZmLnowYXNr"; // read as base64: its name in base64
		public const string z0cdk = "z0ZzZzjff.z0cdk";
		public const string z0csk = "z0ZzZzjff.z0csk";
		public const string z0ddk = "z0ZzZzjff.z0ddk";
		public const string z0edk = "z0ZzZzjff.z0edk";
		public const string z0fak = "z0ZzZzjff.z0fak";
		public const string z0hsk = "z0ZzZzjff.z0hsk";
		public const string z0jak = "z0ZzZzjff.z0jak";
		public const string z0kak = "z0ZzZzjff.z0kak";
		public const string z0ksk = "z0ZzZzjff.z0ksk";
		public const string z0lak = "z0ZzZzjff.z0lak";
		public const string z0lsk = "z0ZzZzjff.z0lsk";
		public const string z0nsk = "z0ZzZzjff.z0nsk";
		public const string z0qdk = "z0ZzZzjff.z0qdk";
		public const string z0sdk = "z0ZzZzjff.z0sdk";
		public const string z0ssk = "z0ZzZzjff.z0ssk";
		public const string z0tsk = "z0ZzZzjff.z0tsk";
		public const string z0udk = "z0ZzZzjff.z0udk";
		public const string z0usk = "z0ZzZzjff.z0usk";
		public const string z0vdk = "z0ZzZzjff.z0vdk";
		public const string z0vsk = "z0ZzZzjff.z0vsk";
		public const string z0wdk = "z0ZzZzjff.z0wdk";
		public const string z0wsk = "z0ZzZzjff.z0wsk";
		public const string z0xdk = "z0ZzZzjff.z0xdk";
		public const string z0xsk = "z0ZzZzjff.z0xsk";
		public const string z0ysk = "z0ZzZzjff.z0ysk";
		public const string z0zdk = "z0ZzZzjff.z0zdk";
		public const string z0zsk = "z0ZzZzjff.z0zsk";
	}
}
