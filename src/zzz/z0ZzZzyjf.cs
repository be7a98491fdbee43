namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzyjf
	{
		public const string z0aak = "z0ZzZzyjf.z0aak";
		public const string z0ask = "z0ZzZzyjf.z0ask";
		public const string z0cdk = "z0ZzZzyjf.z0cdk";
		public const string z0csk = "z0ZzZzyjf.z0csk";
		public const string z0dak = "z0ZzZzyjf.z0dak";
		public const string z0eak = "z0ZzZzyjf.z0eak";
		public const string z0esk = "z0ZzZzyjf.z0esk";
		public const string z0fak = "z0ZzZzyjf.z0fak";
		public const string z0fdk = "z0ZzZzyjf.z0fdk";
		public const string z0gdk = "z0ZzZzyjf.z0gdk";
		public const string z0iak = "z0ZzZzyjf.z0iak";
		public const string z0idk = "z0ZzZzyjf.z0idk";
		public const string z0jak = "z0ZzZzyjf.z0jak";
		public const string z0jdk = "z0ZzZzyjf.z0jdk";
		public const string z0kak = "z0ZzZzyjf.z0kak";
		public const string z0ksk = "ejBaelp6eWpmLnowa3Nr"; // read as base64: its name in base64
		public const string z0ldk = "z0ZzZzyjf.z0ldk";
		public const string z0lsk = "z0ZzZzyjf.z0lsk";
		public const string z0ndk = "z0ZzZzyjf.z0ndk";
		public const string z0odk = "z0ZzZzyjf.z0odk";
		public const string z0psk = "ejBaelp6eWpmLnowcHNrLnowWnpaenlqZi56MHBzay56MFp6Wnp5amYuejBwc2suejBaelp6eWpmLnowcHNr"; // read as base64: its name in base64
		public const string z0qak = "z0ZzZzyjf.z0qak";
		public const string z0qsk = "z0ZzZzyjf.z0qsk";
		public const string z0ssk = "z0ZzZzyjf.z0ssk";
		public const string z0tak = "z0ZzZzyjf.z0tak";
		public const string z0tsk = "z0ZzZzyjf.z0tsk";
		public const string z0uak = "z0ZzZzyjf.z0uak";
		public const string z0wak = "z0ZzZzyjf.z0wak";
		public const string z0wsk = "z0ZzZzyjf.z0wsk";
		public const string z0xdk_caldavel20250110151206 = "z0ZzZzyjf.z0xdk_caldavel20250110151206";
		public const string z0xdk_jiejie20250110151206 = "z0ZzZzyjf.z0xdk_jiejie20250110151206";
	}
}
