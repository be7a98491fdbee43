namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbff
	{
		public const string z0adk = "z0ZzZzbff.z0adk";
		public const string z0ask = "z0ZzZzbff.z0ask";
		public const string z0bsk = "z0ZzZzbff.z0bsk";
		public const string z0ddk = "z0zzzzbff.z0ddk";
		public const string z0edk = "z0ZzZzbff.z0edk";
		public const string z0esk = "z0ZzZzbff.z0esk";
		public const string z0fdk = "z0ZzZzbff.z0fdk";
		public const string z0gsk = "z0ZzZzbff.z0gsk";
		public const string z0hdk = "z0ZzZzbff.z0hdk";
		public const string z0hsk = "z0ZzZzbff.z0hsk";
		public const string z0jak = "z0ZzZzbff.z0jak";
		public const string z0kdk = "z0ZzZzbff.z0kdk";
		public const string z0ksk = "z0ZzZzbff.z0ksk";
		public const string z0lak = "z0ZzZzbff.z0lak";
		public const string z0ldk = "z0ZzZzbff.z0ldk";
		public const string z0ndk = "z0ZzZzbff.z0ndk";
		public const string z0odk = "z0ZzZzbff.z0odk";
		public const string z0pdk = "z0ZzZzbff.z0pdk";
		public const string z0ssk = "z0ZzZzbff.z0ssk";
		public const string z0tdk = "z0ZzZzbff.z0tdk";
		public const string z0tsk = "z0ZzZzbff.z0tsk";
		public const string z0udk = "z0ZzZzbff.z0udk";
		public const string z0vdk = "z0ZzZzbff.z0vdk";
		public const string z0vsk = "z0ZzZzbff.z0vsk";
		public const string z0xsk = "z0ZzZzbff.z0xsk";
		public const string z0ysk = "z0ZzZzbff.z0ysk";
		public const string z0zdk = "z0ZzZzbff.z0zdk";
	}
}
