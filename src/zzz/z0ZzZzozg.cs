namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzozg
	{
		public const string z0aak = "z0ZzZzozg.z0aak";
		public const string z0bsk = "z0ZzZzozg.z0bsk";
		public const string z0cdk = "z0ZzZzozg.z0cdk";
		public const string z0csk = "z0ZzZzozg.z0csk";
		public const string z0ddk = "z0ZzZzozg.z0ddk";
		public const string z0fak = "z0ZzZzozg.z0fak";
		public const string z0fsk = "ejBaelp6b3pnLnowZnNr"; // read as base64: its name in base64
		public const string z0gak = "z0ZzZzozg.z0gak";
		public const string z0gsk = "z0ZzZzozg.z0gsk";
		public const string z0hak = "z0ZzZzozg.z0hak";
		public const string z0hsk = "z0ZzZzozg.z0hsk";
		public const string z0iak = "z0ZzZzozg.z0iak";
		public const string z0idk = "z0ZzZzozg.z0idk";
		public const string z0jak = "z0ZzZzozg.z0jak";
		public const string z0jsk = "z0ZzZzozg.z0jsk";
		public const string z0kdk = "z0ZzZzozg.z0kdk";
		public const string z0ksk = "z0ZzZzozg.z0ksk";
		public const string z0lsk = "z0ZzZzozg.z0lsk";
		public const string z0msk = "z0ZzZzozg.z0msk";
		public const string z0osk = "z0ZzZzozg.z0osk";
		public const string z0pdk = "z0ZzZzozg.z0pdk";
		public const string z0qak = "z0ZzZzozg.z0qak";
		public const string z0qdk = "z0ZzZzozg.z0qdk";
		public const string z0qsk = "z0ZzZzozg.z0qsk";
		public const string z0rdk = "z0ZzZzozg.z0rdk";
		public const string z0rsk = "z0ZzZzozg.z0rsk";
		public const string z0sak = "z0ZzZzozg.z0sak";
		public const string z0tdk = "z0ZzZzozg.z0tdk";
		public const string z0udk = "z0ZzZzozg.z0udk";
		public const string z0vdk = "z0ZzZzozg.z0vdk";
		public const string z0wsk = "z0ZzZzozg.z0wsk";
		public const string z0xdk = "z0zzzzozg.z0xdk";
		public const string z0ydk = "z0ZzZzozg.z0ydk";
		public const string z0zsk = "z0ZzZzozg.z0zsk";
	}
}
