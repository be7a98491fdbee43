namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzgff
	{
		public const string z0aak = "z0ZzZzgff.z0aak";
		public const string z0adk = "z0ZzZzgff.z0adk";
		public const string z0bdk = "z0ZzZzgff.z0bdk";
		public const string z0bsk = "z0ZzZzgff.z0bsk";
		public const string z0cdk = "z0ZzZzgff.z0cdk";
		public const string z0ddk = "z0ZzZzgff.z0ddk";
		public const string z0dsk = "z0ZzZzgff.z0dsk";
		public const string z0eak = "z0ZzZzgff.z0eak";
		public const string z0edk = "z0ZzZzgff.z0edk";
		public const string z0esk = "z0ZzZzgff.z0esk";
		public const string z0gak = "z0ZzZzgff.z0gak";
		public const string z0gsk = "z0ZzZzgff.z0gsk";
		public const string z0hak = "z0ZzZzgff.z0hak";
		public const string z0hdk = "z0ZzZzgff.z0hdk";
		public const string z0hsk = "z0ZzZzgff.z0hsk";
		public const string z0iak = "z0ZzZzgff.z0iak";
		public const string z0jak = "z0ZzZzgff.z0jak";
		public const string z0jsk = "z0ZzZzgff.z0jsk";
		public const string z0kak = "z0ZzZzgff.z0kak";
		public const string z0ksk = "z0ZzZzgff.z0ksk";
		public const string z0lak = "z0ZzZzgff.z0lak";
		public const string z0ldk = "z0ZzZzgff.z0ldk";
		public const string z0lqk = "z0ZzZzgff.z0lqk";
		public const string z0mdk = "z0ZzZzgff.z0mdk";
		public const string z0msk = "z0zzzzgff.z0msk";
		public const string z0nak = "z0ZzZzgff.z0nak";
		public const string z0oak = "z0ZzZzgff.z0oak";
		public const string z0odk = "z0ZzZzgff.z0odk";
		public const string z0psk = "z0ZzZzgff.z0psk";
		public const string z0rak = "z0ZzZzgff.z0rak";
		public const string z0rdk = "z0ZzZzgff.z0rdk";
		public const string z0rsk = "z0ZzZzgff.z0rsk";
		public const string z0tdk = "z0ZzZzgff.z0tdk";
		public const string z0tsk = "z0ZzZzgff.z0tsk";
		public const string z0uak = "z0ZzZzgff.z0uak";
		public const string z0vsk = "z0ZzZzgff.z0vsk";
		public const string z0wdk = "z0ZzZzgff.z0wdk";
		public const string z0xak = "z0ZzZzgff.z0xak";
		public const string z0ydk = "z0ZzZzgff.z0ydk";
		public const string z0zdk = "z0ZzZzgff.z0zdk";
	}
}
