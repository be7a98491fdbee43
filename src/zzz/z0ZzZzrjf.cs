namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrjf
	{
		public const string z0adk = "z0ZzZzrjf.z0adk";
		public const string z0ask = "z0ZzZzrjf.z0ask";
		public const string z0bdk = "z0ZzZzrjf.z0bdk";
		public const string z0bsk = "z0ZzZzrjf.z0bsk";
		public const string z0cdk_jiejie20250110151206 = "z0ZzZzrjf.z0cdk_jiejie20250110151206";
		public const string z0ddk = "z0ZzZzrjf.z0ddk";
		public const string z0edk = "z0ZzZzrjf.z0edk";
		public const string z0esk = "z0ZzZzrjf.z0esk";
		public const string z0fak = "z0ZzZzrjf.z0fak";
		public const string z0gdk = "z0ZzZzrjf.z0gdk";
		public const string z0gsk = "z0ZzZzrjf.z0gsk";
		public const string z0isk = "z0ZzZzrjf.z0isk";
		public const string z0jak = "z0ZzZzrjf.z0jak";
		public const string z0jsk = "z0ZzZzrjf.z0jsk";
		public const string z0kak = "z0ZzZzrjf.z0kak";
		public const string z0mdk = "z0ZzZzrjf.z0mdk";
		public const string z0msk = "z0ZzZzrjf.z0msk";
		public const string z0ndk = "z0ZzZzrjf.z0ndk";
		public const string z0nsk = "z0ZzZzrjf.z0nsk";
		public const string z0odk = "z0ZzZzrjf.z0odk";
		public const string z0osk = "z0ZzZzrjf.z0osk";
		public const string z0pdk = "z0ZzZzrjf.z0pdk";
		public const string z0qdk = "z0ZzZzrjf.z0qdk";
		public const string z0qsk = "z0ZzZzrjf.z0qsk";
		public const string z0sdk = "z0ZzZzrjf.z0sdk";
		public const string z0udk = "z0ZzZzrjf.z0udk";
		public const string z0usk = "z0ZzZzrjf.z0usk";
		public const string z0wdk = "z0ZzZzrjf.z0wdk";
		public const string z0wsk = "z0ZzZzrjf.z0wsk";
		public const string z0xdk = "z0ZzZzrjf.z0xdk";
		public const string z0zdk = "z0ZzZzrjf.z0zdk";
		public const string z0zsk = "z0ZzZzrjf.z0zsk";
	}
}
