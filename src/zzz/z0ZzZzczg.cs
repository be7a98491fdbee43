namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzczg
	{
		public const string z0aak = "z0ZzZzczg.z0aak";
		public const string z0adk = "z0ZzZzczg.z0adk";
		public const string z0bak = "z0ZzZzczg.z0bak";
		public const string z0bsk = "z0ZzZzczg.z0bsk";
		public const string z0cak = "z0ZzZzczg.z0cak";
		public const string z0cdk = "z0ZzZzczg.z0cdk";
		public const string z0csk = "z0ZzZzczg.z0csk";
		public const string z0dsk = "z0ZzZzczg.z0dsk";
		public const string z0eak = "z0ZzZzczg.z0eak";
		public const string z0edk = "z0ZzZzczg.z0edk";
		public const string z0fak = "z0ZzZzczg.z0fak";
		public const string z0fdk = "z0ZzZzczg.z0fdk";
		public const string z0gak = "z0ZzZzczg.z0gak";
		public const string z0gdk = "z0ZzZzczg.z0gdk";
		public const string z0gqk = "z0ZzZzczg.z0gqk";
		public const string z0hdk = "z0ZzZzczg.z0hdk";
		public const string z0hqk = "z0ZzZzczg.z0hqk";
		public const string z0hsk = "z0ZzZzczg.z0hsk";
		public const string z0idk = "z0ZzZzczg.z0idk";
		public const string z0isk = "z0ZzZzczg.z0isk";
		public const string z0jdk = "z0ZzZzczg.z0jdk";
		public const string z0kqk = "z0ZzZzczg.z0kqk";
		public const string z0ksk = "z0ZzZzczg.z0ksk";
		public const string z0ldk = "z0ZzZzczg.z0ldk";
		public const string z0lqk = "z0ZzZzczg.z0lqk";
		public const string z0nak = "z0ZzZzczg.z0nak";
		public const string z0pdk = "z0ZzZzczg.z0pdk";
		public const string z0qak = "z0ZzZzczg.z0qak";
		public const string z0qqk = "z0ZzZzczg.z0qqk";
		public const string z0rak = "z0ZzZzczg.z0rak";
		public const string z0rsk = "z0ZzZzczg.z0rsk";
		public const string z0sak = "z0ZzZzczg.z0sak";
		public const string z0sdk = "z0ZzZzczg.z0sdk";
		public const string z0ssk = "z0ZzZzczg.z0ssk";
		public const string z0tdk = "z0ZzZzczg.z0tdk";
		public const string z0tsk = "z0ZzZzczg.z0tsk";
		public const string z0udk = "z0ZzZzczg.z0udk";
		public const string z0usk = "z0ZzZzczg.z0usk";
		public const string z0vak = "z0ZzZzczg.z0vak";
		public const string z0wak = "z0ZzZzczg.z0wak";
		public const string z0wdk = "z0ZzZzczg.z0wdk";
		public const string z0wqk = "z0ZzZzczg.z0wqk";
		public const string z0wsk = "z0zzzzczg.z0wsk";
		public const string z0xdk = "z0ZzZzczg.z0xdk";
		public const string z0xsk = "z0ZzZzczg.z0xsk";
		public const string z0yak = "z0ZzZzczg.z0yak";
		public const string z0ydk = "z0ZzZzczg.z0ydk";
		public const string z0ysk = "z0ZzZzczg.z0ysk";
		public const string z0zak_caldavel20250110151206 = "z0ZzZzczg.z0zak_caldavel20250110151206";
	}
}
