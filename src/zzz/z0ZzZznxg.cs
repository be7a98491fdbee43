namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznxg
	{
		public const string z0aak = "z0ZzZznxg.z0aak";
		public const string z0adk = "z0ZzZznxg.z0adk";
		public const string z0bsk = "z0ZzZznxg.z0bsk";
		public const string z0cak = "z0ZzZznxg.z0cak";
		public const string z0cdk = "z0ZzZznxg.z0cdk";
		public const string z0dqk = "z0ZzZznxg.z0dqk";
		public const string z0dsk = "z0ZzZznxg.z0dsk";
		public const string z0edk = "z0ZzZznxg.z0edk";
		public const string z0esk = "z0ZzZznxg.z0esk";
		public const string z0fdk = "z0ZzZznxg.z0fdk";
		public const string z0fsk = "z0ZzZznxg.z0fsk";
		public const string z0gak = "z0ZzZznxg.z0gak";
		public const string z0gqk = "z0ZzZznxg.z0gqk";
		public const string z0isk = "z0ZzZznxg.z0isk";
		public const string z0jak = "z0ZzZznxg.z0jak";
		public const string z0kdk = "z0ZzZznxg.z0kdk";
		public const string z0kqk = "z0ZzZznxg.z0kqk";
		public const string z0ksk = "z0ZzZznxg.z0ksk";
		public const string z0lqk = "z0ZzZznxg.z0lqk";
		public const string z0lsk = "z0ZzZznxg.z0lsk";
		public const string z0mak = "z0ZzZznxg.z0mak";
		public const string z0mdk = "z0ZzZznxg.z0mdk";
		public const string z0ndk = "z0ZzZznxg.z0ndk";
		public const string z0nsk = "z0ZzZznxg.z0nsk";
		public const string z0odk = "z0ZzZznxg.z0odk";
		public const string z0osk = "z0ZzZznxg.z0osk";
		public const string z0pak = "z0ZzZznxg.z0pak";
		public const string z0pdk = "z0ZzZznxg.z0pdk";
		public const string z0qsk_caldavel20250110151206 = "z0ZzZznxg.z0qsk_caldavel20250110151206";
		public const string z0rak = "z0ZzZznxg.z0rak";
		public const string z0sak = "z0ZzZznxg.z0sak";
		public const string z0sqk = "z0ZzZznxg.z0sqk";
		public const string z0ssk = "z0ZzZznxg.z0ssk";
		public const string z0tak = "z0ZzZznxg.z0tak";
		public const string z0tdk = "z0ZzZznxg.z0tdk";
		public const string z0tsk = "z0ZzZznxg.z0tsk";
		public const string z0uak = "z0ZzZznxg.z0uak";
		public const string z0udk = "z0ZzZznxg.z0udk";
		public const string z0usk = "z0ZzZznxg.z0usk";
		public const string z0vak = "z0ZzZznxg.z0vak";
		public const string z0vsk = "z0ZzZznxg.z0vsk";
		public const string z0wak = "z0ZzZznxg.z0wak";
		public const string z0wsk = "z0ZzZznxg.z0wsk";
		public const string z0xdk_caldavel20250110151206 = "z0ZzZznxg.z0xdk_caldavel20250110151206";
		public const string z0xsk = "z0ZzZznxg.z0xsk";
		public const string z0ysk = "z0ZzZznxg.z0ysk";
		public const string z0zak = "z0ZzZznxg.z0zak";
		public const string z0zsk = "z0ZzZznxg.z0zsk";
	}
}
