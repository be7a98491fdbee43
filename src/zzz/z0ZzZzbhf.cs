namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzbhf
	{
		public const string z0adk = "z0ZzZzbhf.z0adk";
		public const string z0ask = "z0ZzZzbhf.z0ask";
		public const string z0cdk = "z0ZzZzbhf.z0cdk";
		public const string z0dak = "z0ZzZzbhf.z0dak";
		public const string z0eak = "z0ZzZzbhf.z0eak";
		public const string z0edk = "z0ZzZzbhf.z0edk";
		public const string z0esk = "z0ZzZzbhf.z0esk";
		public const string z0fdk = "z0ZzZzbhf.z0fdk";
		public const string z0fsk = "z0ZzZzbhf.z0fsk";
		public const string z0hak = "z0ZzZzbhf.z0hak";
		public const string z0jdk = "z0ZzZzbhf.z0jdk";
		public const string z0jsk = "z0zzzzbhf.z0jsk";
		public const string z0kak_jiejie20250110151206 = "z0ZzZzbhf.z0kak_jiejie20250110151206";
		public const string z0kdk = "z0ZzZzbhf.z0kdk";
		public const string z0ldk = "z0zzzzbhf.z0ldk";
		public const string z0mdk = "z0ZzZzbhf.z0mdk";
		public const string z0msk = "z0ZzZzbhf.z0msk";
		public const string z0ndk = "z0ZzZzbhf.z0ndk";
		public const string z0nsk = "z0ZzZzbhf.z0nsk";
		public const string z0osk = "z0ZzZzbhf.z0osk";
		public const string z0pdk = "z0ZzZzbhf.z0pdk";
		public const string z0psk = "z0ZzZzbhf.z0psk";
		public const string z0qak = "z0ZzZzbhf.z0qak";
		public const string z0qsk = "z0ZzZzbhf.z0qsk";
		public const string z0tak = "z0ZzZzbhf.z0tak";
		public const string z0tdk = "z0ZzZzbhf.z0tdk";
		public const string z0usk = "z0ZzZzbhf.z0usk";
		public const string z0vdk = "z0ZzZzbhf.z0vdk";
		public const string z0wak = "z0ZzZzbhf.z0wak";
		public const string z0yak = "z0ZzZzbhf.z0yak";
		public const string z0zdk = "z0ZzZzbhf.z0zdk";
		public const string z0zsk = "z0ZzZzbhf.z0zsk";
	}
}
