namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwjf
	{
		public const string z0aak = "z0ZzZzwjf.z0aak";
		public const string z0adk = "z0ZzZzwjf.z0adk";
		public const string z0bak = "z0ZzZzwjf.z0bak";
		public const string z0cak = "z0ZzZzwjf.z0cak";
		public const string z0cdk = "z0ZzZzwjf.z0cdk";
		public const string z0dak = "z0ZzZzwjf.z0dak";
		public const string z0dsk = "z0ZzZzwjf.z0dsk";
		public const string z0edk = "z0ZzZzwjf.z0edk";
		public const string z0esk = "z0ZzZzwjf.z0esk";
		public const string z0fak = "z0ZzZzwjf.z0fak";
		public const string z0gsk = "z0ZzZzwjf.z0gsk";
		public const string z0hak = "z0ZzZzwjf.z0hak";
		public const string z0hdk = "z0ZzZzwjf.z0hdk";
		public const string z0iak = "z0ZzZzwjf.z0iak";
		public const string z0idk = "z0ZzZzwjf.z0idk";
		public const string z0jak = "z0ZzZzwjf.z0jak";
		public const string z0jdk = "z0ZzZzwjf.z0jdk";
		public const string z0kdk = "z0ZzZzwjf.z0kdk";
		public const string z0mak = "z0ZzZzwjf.z0mak";
		public const string z0mdk = "z0ZzZzwjf.z0mdk";
		public const string z0nak = "z0ZzZzwjf.z0nak";
		public const string z0oak = "z0ZzZzwjf.z0oak";
		public const string z0odk = "z0ZzZzwjf.z0odk";
		public const string z0osk = "z0ZzZzwjf.z0osk";
		public const string z0qak = "z0ZzZzwjf.z0qak";
		public const string z0qdk = "z0ZzZzwjf.z0qdk";
		public const string z0rdk = "z0ZzZzwjf.z0rdk";
		public const string z0sak = "z0ZzZzwjf.z0sak";
		public const string z0sdk = "z0ZzZzwjf.z0sdk";
		public const string z0ssk = "z0ZzZzwjf.z0ssk";
		public const string z0tsk = "z0ZzZzwjf.z0tsk";
		public const string z0usk = "z0ZzZzwjf.z0usk";
		public const string z0vdk = "z0ZzZzwjf.z0vdk";
		public const string z0vsk = "z0ZzZzwjf.z0vsk";
		public const string z0wak = "z0ZzZzwjf.z0wak";
		public const string z0xak = "z0ZzZzwjf.z0xak";
	}
}
