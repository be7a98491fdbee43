namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjkf
	{
		public const string z0adk = "z0ZzZzjkf.z0adk";
		public const string z0ask = "z0ZzZzjkf.z0ask";
		public const string z0bdk = "z0ZzZzjkf.z0bdk";
		public const string z0cdk = "z0ZzZzjkf.z0cdk";
		public const string z0csk = "z0ZzZzjkf.z0csk";
		public const string z0ddk = "z0ZzZzjkf.z0ddk";
		public const string z0fdk = "z0ZzZzjkf.z0fdk";
		public const string z0gsk = "z0ZzZzjkf.z0gsk";
		public const string z0jdk = "z0ZzZzjkf.z0jdk";
		public const string z0kdk = "z0ZzZzjkf.z0kdk";
		public const string z0ksk = "z0ZzZzjkf.z0ksk";
		public const string z0mdk = "z0ZzZzjkf.z0mdk";
		public const string z0ndk = "z0ZzZzjkf.z0ndk";
		public const string z0pdk = "z0ZzZzjkf.z0pdk";
		public const string z0sdk = "z0zzzzjkf.z0sdk";
		public const string z0usk = "z0ZzZzjkf.z0usk";
		public const string z0wdk = "z0ZzZzjkf.z0wdk";
		public const string z0wsk = "z0ZzZzjkf.z0wsk";
		public const string z0ydk = "z0ZzZzjkf.z0ydk";
		public const string z0ysk = "z0ZzZzjkf.z0ysk";
		public const string z0zsk = "z0ZzZzjkf.z0zsk";
	}
}
