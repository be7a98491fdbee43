namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzjf
	{
		public const string z0bsk = "z0ZzZzzjf.z0bsk";
		public const string z0dsk = "z0ZzZzzjf.z0dsk";
		public const string z0edk = "z0ZzZzzjf.z0edk";
		public const string z0esk = "z0ZzZzzjf.z0esk";
		public const string z0fak = "z0ZzZzzjf.z0fak";
		public const string z0fdk = "z0ZzZzzjf.z0fdk";
		public const string z0hak = "z0ZzZzzjf.z0hak";
		public const string z0hdk = "z0ZzZzzjf.z0hdk";
		public const string z0hsk = "z0ZzZzzjf.z0hsk";
		public const string z0idk = "z0ZzZzzjf.z0idk";
		public const string z0isk = "z0ZzZzzjf.z0isk";
		public const string z0jdk = "z0ZzZzzjf.z0jdk";
		public const string z0jsk = "z0ZzZzzjf.z0jsk";
		public const string z0lak = "z0ZzZzzjf.z0lak";
		public const string z0ldk = "z0ZzZzzjf.z0ldk";
		public const string z0lsk = "z0ZzZzzjf.z0lsk";
		public const string z0msk = "z0ZzZzzjf.z0msk";
		public const string z0nsk = "z0ZzZzzjf.z0nsk";
		public const string z0psk = "z0ZzZzzjf.z0psk";
		public const string z0rsk = "z0ZzZzzjf.z0rsk";
		public const string z0sak = "z0ZzZzzjf.z0sak";
		public const string z0ssk = "z0ZzZzzjf.z0ssk";
		public const string z0tsk = "z0ZzZzzjf.z0tsk";
		public const string z0vsk = "z0ZzZzzjf.z0vsk";
		public const string z0wak = "z0ZzZzzjf.z0wak";
		public const string z0xdk = "z0ZzZzzjf.z0xdk";
		public const string z0xsk = "z0zzzzzjf.z0xsk";
		public const string z0ydk = "z0ZzZzzjf.z0ydk";
		public const string z0zsk = "z0ZzZzzjf.z0zsk";
	}
}
