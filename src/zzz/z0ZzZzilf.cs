namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzilf
	{
		public const string z0aak = "z0ZzZzilf.z0aak";
		public const string z0adk = "z0ZzZzilf.z0adk";
		public const string z0bsk = "z0ZzZzilf.z0bsk";
		public const string z0cdk = "z0zzzzilf.z0cdk";
		public const string z0csk = "z0ZzZzilf.z0csk";
		public const string z0eak = "z0ZzZzilf.z0eak";
		public const string z0edk = "z0ZzZzilf.z0edk";
		public const string z0esk = "z0ZzZzilf.z0esk";
		public const string z0fak = "z0ZzZzilf.z0fak";
		public const string z0fqk = "z0ZzZzilf.z0fqk";
		public const string z0fsk = "z0ZzZzilf.z0fsk";
		public const string z0gak = "z0ZzZzilf.z0gak";
		public const string z0gqk = "z0ZzZzilf.z0gqk";
		public const string z0hak = "z0ZzZzilf.z0hak";
		public const string z0hqk = "z0ZzZzilf.z0hqk";
		public const string z0isk = "z0ZzZzilf.z0isk";
		public const string z0jak = "ejBaelp6aWxmLnowamFrLnowWnpaemlsZi56MGphay56MFp6WnppbGYuejBqYWsuejBaelp6aWxmLnowamFr"; // read as base64: its name in base64
		public const string z0kak = "z0ZzZzilf.z0kak";
		public const string z0kdk = "z0ZzZzilf.z0kdk";
		public const string z0mak = "z0ZzZzilf.z0mak";
		public const string z0mdk = "z0ZzZzilf.z0mdk";
		public const string z0ndk = "z0ZzZzilf.z0ndk";
		public const string z0oak = "z0ZzZzilf.z0oak";
		public const string z0osk = "z0ZzZzilf.z0osk";
		public const string z0pdk = "z0zzzzilf.z0pdk";
		public const string z0psk = "z0ZzZzilf.z0psk";
		public const string z0qak = "z0ZzZzilf.z0qak";
		public const string z0rqk = "z0ZzZzilf.z0rqk";
		public const string z0sak = "z0ZzZzilf.z0sak";
		public const string z0ssk = "z0ZzZzilf.z0ssk";
		public const string z0tdk = "z0ZzZzilf.z0tdk";
		public const string z0udk = "z0ZzZzilf.z0udk";
		public const string z0usk_caldavel20250110151206 = "z0ZzZzilf.z0usk_caldavel20250110151206";
		public const string z0usk_jiejie20250110151206 = "z0ZzZzilf.z0usk_jiejie20250110151206";
		public const string z0vak = "z0ZzZzilf.z0vak";
		public const string z0vdk = "z0ZzZzilf.z0vdk";
		public const string z0wak = "z0ZzZzilf.z0wak";
		public const string z0wdk = "z0ZzZzilf.z0wdk";
		public const string z0wqk = "z0ZzZzilf.z0wqk";
		public const string z0xak = "z0ZzZzilf.z0xak";
		public const string z0xdk = "z0ZzZzilf.z0xdk";
		public const string z0yak = "z0ZzZzilf.z0yak";
		public const string z0zsk = "z0ZzZzilf.z0zsk";
	}
}
