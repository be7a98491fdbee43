namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzphf
	{
		public const string z0aak = "z0ZzZzphf.z0aak";
		public const string z0adk = "z0ZzZzphf.z0adk";
		public const string z0bak = "z0ZzZzphf.z0bak";
		public const string z0bdk = "z0ZzZzphf.z0bdk";
		public const string z0csk = "z0ZzZzphf.z0csk";
		public const string z0eak = "z0ZzZzphf.z0eak";
		public const string z0edk = "z0ZzZzphf.z0edk";
		public const string z0esk = "z0ZzZzphf.z0esk";
		public const string z0fdk = "z0ZzZzphf.z0fdk";
		public const string z0hak = "z0ZzZzphf.z0hak";
		public const string z0hdk = "z0ZzZzphf.z0hdk";
		public const string z0idk_caldavel20250110151206 = "z0ZzZzphf.z0idk_caldavel20250110151206";
		public const string z0isk = "z0ZzZzphf.z0isk";
		public const string z0jdk = "z0ZzZzphf.z0jdk";
		public const string z0jsk_jiejie20250110151206 = "z0ZzZzphf.z0jsk_jiejie20250110151206";
		public const string z0kdk = "z0ZzZzphf.z0kdk";
		public const string z0ksk = "ejBaelp6cGhmLnowa3Nr"; // read as base64: its name in base64
		public const string z0mak = "z0ZzZzphf.z0mak";
		public const string z0mdk = "z0ZzZzphf.z0mdk";
		public const string z0msk = "z0ZzZzphf.z0msk";
		public const string z0nsk = "z0ZzZzphf.z0nsk";
		public const string z0odk = "z0ZzZzphf.z0odk";
		public const string z0osk = "z0ZzZzphf.z0osk";
		public const string z0pak = "z0ZzZzphf.z0pak";
		public const string z0pdk = "z0ZzZzphf.z0pdk";
		public const string z0psk = "z0ZzZzphf.z0psk";
		public const string z0qdk = "z0ZzZzphf.z0qdk";
		public const string z0qsk = "z0ZzZzphf.z0qsk";
		public const string z0rdk = "z0ZzZzphf.z0rdk";
		public const string z0sak = "z0ZzZzphf.z0sak";
		public const string z0ssk = "z0ZzZzphf.z0ssk";
		public const string z0tdk = "z0ZzZzphf.z0tdk";
		public const string z0tsk = "z0ZzZzphf.z0tsk";
		public const string z0uak = "z0ZzZzphf.z0uak";
		public const string z0vak = "z0ZzZzphf.z0vak";
		public const string z0wdk = "z0ZzZzphf.z0wdk";
		public const string z0xak = "z0ZzZzphf.z0xak";
		public const string z0xdk = "z0ZzZzphf.z0xdk";
		public const string z0yak = "z0ZzZzphf.z0yak";
		public const string z0ysk = "z0ZzZzphf.z0ysk";
		public const string z0zak = "z0ZzZzphf.z0zak";
		public const string z0zsk = "z0ZzZzphf.z0zsk";
	}
}
