namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzzg
	{
		public const string z0aak = "z0ZzZzzzg.z0aak";
		public const string z0adk = "z0ZzZzzzg.z0adk";
		public const string z0bak = "z0ZzZzzzg.z0bak";
		public const string z0bdk = "z0ZzZzzzg.z0bdk";
		public const string z0bsk = "z0ZzZzzzg.z0bsk";
		public const string z0cak = "z0ZzZzzzg.z0cak";
		public const string z0cdk = "z0ZzZzzzg.z0cdk";
		public const string z0dak_jiejie20250110151206 = "z0ZzZzzzg.z0dak_jiejie20250110151206";
		public const string z0eak = "z0ZzZzzzg.z0eak";
		public const string z0edk = "z0ZzZzzzg.z0edk";
		public const string z0fdk = "z0ZzZzzzg.z0fdk";
		public const string z0fsk = "z0ZzZzzzg.z0fsk";
		public const string z0gak = "z0ZzZzzzg.z0gak";
		public const string z0gdk = "z0ZzZzzzg.z0gdk";
		public const string z0hdk = "z0ZzZzzzg.z0hdk";
		public const string z0hqk = "z0ZzZzzzg.z0hqk";
		public const string z0idk = "z0ZzZzzzg.z0idk";
		public const string z0jqk = "z0ZzZzzzg.z0jqk";
		public const string z0jsk = "z0ZzZzzzg.z0jsk";
		public const string z0kak = "z0ZzZzzzg.z0kak";
		public const string z0mak = "z0ZzZzzzg.z0mak";
		public const string z0nsk = "z0ZzZzzzg.z0nsk";
		public const string z0oak = "z0ZzZzzzg.z0oak";
		public const string z0odk = "z0ZzZzzzg.z0odk";
		public const string z0osk = "z0ZzZzzzg.z0osk";
		public const string z0pdk = "z0ZzZzzzg.z0pdk";
		public const string z0qak = "z0ZzZzzzg.z0qak";
		public const string z0qqk = "z0ZzZzzzg.z0qqk";
		public const string z0qsk = "z0ZzZzzzg.z0qsk";
		public const string z0rdk = "z0ZzZzzzg.z0rdk";
		public const string z0rqk = "z0ZzZzzzg.z0rqk";
		public const string z0rsk = "z0ZzZzzzg.z0rsk";
		public const string z0sak = "z0ZzZzzzg.z0sak";
		public const string z0sqk = "z0ZzZzzzg.z0sqk";
		public const string z0ssk = "z0ZzZzzzg.z0ssk";
		public const string z0tdk = "z0ZzZzzzg.z0tdk";
		public const string z0uak = "z0ZzZzzzg.z0uak";
		public const string z0udk = "z0ZzZzzzg.z0udk";
		public const string z0usk = "z0zzzzzzg.z0usk";
		public const string z0vak = "z0ZzZzzzg.z0vak";
		public const string z0vsk = "z0ZzZzzzg.z0vsk";
		public const string z0wdk = "z0ZzZzzzg.z0wdk";
		public const string z0wqk = "z0ZzZzzzg.z0wqk";
		public const string z0xdk = "z0ZzZzzzg.z0xdk";
		public const string z0xsk = "z0ZzZzzzg.z0xsk";
		public const string z0zak = "z0ZzZzzzg.z0zak";
	}
}
