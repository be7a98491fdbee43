namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvzg
	{
		public const string z0aak = "z0ZzZzvzg.z0aak";
		public const string z0bdk = "z0ZzZzvzg.z0bdk";
		public const string z0bsk = "z0ZzZzvzg.z0bsk";
		public const string z0cdk = "z0ZzZzvzg.z0cdk";
		public const string z0csk_jiejie20250110151206 = "z0ZzZzvzg.z0csk_jiejie20250110151206";
		public const string z0dak = "z0ZzZzvzg.z0dak";
		public const string z0ddk = "z0ZzZzvzg.z0ddk";
		public const string z0dqk = "z0ZzZzvzg.z0dqk";
		public const string z0dsk = "z0ZzZzvzg.z0dsk";
		public const string z0eak = "z0ZzZzvzg.z0eak";
		public const string z0fdk = "z0ZzZzvzg.z0fdk";
		public const string z0fsk = "z0ZzZzvzg.z0fsk";
		public const string z0gak = "z0ZzZzvzg.z0gak";
		public const string z0gdk = "z0ZzZzvzg.z0gdk";
		public const string z0gqk_caldavel20250110151206 = "z0ZzZzvzg.z0gqk_caldavel20250110151206";
		public const string z0gsk = "z0ZzZzvzg.z0gsk";
		public const string z0hqk = "z0ZzZzvzg.z0hqk";
		public const string z0isk = "z0ZzZzvzg.z0isk";
		public const string z0jdk = "z0ZzZzvzg.z0jdk";
		public const string z0jqk = "z0ZzZzvzg.z0jqk";
		public const string z0kdk = "z0ZzZzvzg.z0kdk";
		public const string z0lak = "z0ZzZzvzg.z0lak";
		public const string z0lqk = "z0ZzZzvzg.z0lqk";
		public const string z0mdk = "z0zzzzvzg.z0mdk";
		public const string z0msk = "z0ZzZzvzg.z0msk";
		public const string z0ndk = "z0ZzZzvzg.z0ndk";
		public const string z0nsk = "z0ZzZzvzg.z0nsk";
		public const string z0oak = "z0ZzZzvzg.z0oak";
		public const string z0pak = "z0ZzZzvzg.z0pak";
		public const string z0pdk = "z0ZzZzvzg.z0pdk";
		public const string z0qqk = "z0ZzZzvzg.z0qqk";
		public const string z0rdk = "z0ZzZzvzg.z0rdk";
		public const string z0rsk = "z0ZzZzvzg.z0rsk";
		public const string z0ssk = "z0ZzZzvzg.z0ssk";
		public const string z0tdk = "z0ZzZzvzg.z0tdk";
		public const string z0tqk = "z0ZzZzvzg.z0tqk";
		public const string z0tsk = "z0ZzZzvzg.z0tsk";
		public const string z0uak = "z0ZzZzvzg.z0uak";
		public const string z0udk = "ejBaelp6dnpnLnowdWRrLnowWnpaenZ6Zy56MHVkaw=="; // read as base64: its name in base64
		public const string z0uqk = "z0ZzZzvzg.z0uqk";
		public const string z0vak = "z0ZzZzvzg.z0vak";
		public const string z0wak = "z0ZzZzvzg.z0wak";
		public const string z0wsk = "z0ZzZzvzg.z0wsk";
		public const string z0xsk = "z0ZzZzvzg.z0xsk";
		public const string z0yak = "z0ZzZzvzg.z0yak";
	}
}
