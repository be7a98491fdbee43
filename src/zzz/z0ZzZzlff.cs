namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzlff
	{
		public const string z0aak = "z0ZzZzlff.z0aak";
		public const string z0ask = "z0ZzZzlff.z0ask";
		public const string z0bdk = "z0ZzZzlff.z0bdk";
		public const string z0bsk = "z0ZzZzlff.z0bsk";
		public const string z0ddk = "z0ZzZzlff.z0ddk";
		public const string z0fak = "z0ZzZzlff.z0fak";
		public const string z0gsk = "z0ZzZzlff.z0gsk";
		public const string z0idk = "z0ZzZzlff.z0idk";
		public const string z0jdk = "z0ZzZzlff.z0jdk";
		public const string z0jsk = "z0ZzZzlff.z0jsk";
		public const string z0kak = "z0ZzZzlff.z0kak";
		public const string z0mdk = "z0ZzZzlff.z0mdk";
		public const string z0qak = "z0ZzZzlff.z0qak";
		public const string z0rsk = "z0ZzZzlff.z0rsk";
		public const string z0sak = "z0ZzZzlff.z0sak";
		public const string z0tdk = "z0ZzZzlff.z0tdk";
		public const string z0tsk = "z0ZzZzlff.z0tsk";
		public const string z0udk = "z0ZzZzlff.z0udk";
		public const string z0vdk = "z0ZzZzlff.z0vdk";
		public const string z0wak = "z0ZzZzlff.z0wak";
		public const string z0wdk = "z0ZzZzlff.z0wdk";
		public const string z0xdk = "z0ZzZzlff.z0xdk";
		public const string z0zdk = "z0ZzZzlff.z0zdk";
		public const string z0zsk = "z0ZzZzlff.z0zsk";
	}
}
