namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzaff
	{
		public const string z0adk = "z0ZzZzaff.z0adk";
		public const string z0ask = "z0ZzZzaff.z0ask";
		public const string z0bdk = "ejBaelp6YWZmLnowYmRrLnowWnpaemFmZi56MGJkaw=="; // read as base64: its name in base64
		public const string z0bsk = "z0ZzZzaff.z0bsk";
		public const string z0cak = "z0ZzZzaff.z0cak";
		public const string z0cdk = "z0ZzZzaff.z0cdk";
		public const string z0dak = "z0ZzZzaff.z0dak";
		public const string z0dqk = "z0ZzZzaff.z0dqk";
		public const string z0esk = "z0ZzZzaff.z0esk";
		public const string z0fak = "z0ZzZzaff.z0fak";
		public const string z0fsk = "z0ZzZzaff.z0fsk";
		public const string z0iak = "z0ZzZzaff.z0iak";
		public const string z0idk = "z0ZzZzaff.z0idk";
		public const string z0isk = "z0ZzZzaff.z0isk";
		public const string z0jdk = "z0ZzZzaff.z0jdk";
		public const string z0jqk = "z0ZzZzaff.z0jqk";
		public const string z0kak = "z0ZzZzaff.z0kak";
		public const string z0ksk = "z0ZzZzaff.z0ksk";
		public const string z0ldk = "z0ZzZzaff.z0ldk";
		public const string z0lsk = "z0ZzZzaff.z0lsk";
		public const string z0odk = "z0ZzZzaff.z0odk";
		public const string z0osk = "z0ZzZzaff.z0osk";
		public const string z0qak = "z0ZzZzaff.z0qak";
		public const string z0qqk = "z0ZzZzaff.z0qqk";
		public const string z0qsk = "z0ZzZzaff.z0qsk";
		public const string z0rak = "z0ZzZzaff.z0rak";
		public const string z0rdk = "z0ZzZzaff.z0rdk";
		public const string z0rsk = "z0ZzZzaff.z0rsk";
		public const string z0tdk = "z0ZzZzaff.z0tdk";
		public const string z0uak = "z0ZzZzaff.z0uak";
		public const string z0udk = "z0ZzZzaff.z0udk";
		public const string z0vsk = "z0ZzZzaff.z0vsk";
		public const string z0wak = "z0zzzzaff.z0wak";
		public const string z0wsk = "z0ZzZzaff.z0wsk";
		public const string z0zak = "z0ZzZzaff.z0zak";
		public const string z0zdk = "z0ZzZzaff.z0zdk";
	}
}
