namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpff
	{
		public const string z0ask = "z0ZzZzpff.z0ask";
		public const string z0bsk = "z0ZzZzpff.z0bsk";
		public const string z0dak = "z0ZzZzpff.z0dak";
		public const string z0fdk = "z0ZzZzpff.z0fdk";
		public const string z0fsk = "z0ZzZzpff.z0fsk";
		public const string z0gsk = "z0ZzZzpff.z0gsk";
		public const string z0hdk = "z0ZzZzpff.z0hdk";
		public const string z0idk = "z0ZzZzpff.z0idk";
		public const string z0jak = "z0ZzZzpff.z0jak";
		public const string z0jdk = "z0ZzZzpff.z0jdk";
		public const string z0jsk = "z0ZzZzpff.z0jsk";
		public const string z0lak = "z0ZzZzpff.z0lak";
		public const string z0mdk = "z0ZzZzpff.z0mdk";
		public const string z0msk = "z0ZzZzpff.z0msk";
		public const string z0osk = "z0ZzZzpff.z0osk";
		public const string z0qak = "z0ZzZzpff.z0qak";
		public const string z0rdk = "z0ZzZzpff.z0rdk";
		public const string z0rsk = "z0ZzZzpff.z0rsk";
		public const string z0tdk = "z0ZzZzpff.z0tdk";
		public const string z0tsk = "z0ZzZzpff.z0tsk";
		public const string z0udk = "z0ZzZzpff.z0udk";
		public const string z0usk = "z0ZzZzpff.z0usk";
		public const string z0vdk = "z0ZzZzpff.z0vdk";
		public const string z0wsk = "z0ZzZzpff.z0wsk";
		public const string z0xdk = "z0ZzZzpff.z0xdk";
		public const string z0ydk = "z0ZzZzpff.z0ydk";
		public const string z0zsk = "z0ZzZzpff.z0zsk";
	}
}
