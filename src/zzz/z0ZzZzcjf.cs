namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzcjf
	{
		public const string z0aak = "z0ZzZzcjf.z0aak";
		public const string z0adk = "z0ZzZzcjf.z0adk";
		public const string z0bdk = "z0ZzZzcjf.z0bdk";
		public const string z0cdk = "z0ZzZzcjf.z0cdk";
		public const string z0dsk = "z0ZzZzcjf.z0dsk";
		public const string z0edk = "z0ZzZzcjf.z0edk";
		public const string z0esk = "z0ZzZzcjf.z0esk";
		public const string z0fak_jiejie20250110151206 = "z0ZzZzcjf.z0fak_jiejie20250110151206";
		public const string z0gsk = "z0ZzZzcjf.z0gsk";
		public const string z0hsk = "z0ZzZzcjf.z0hsk";
		public const string z0idk = "z0ZzZzcjf.z0idk";
		public const string z0jak = "z0ZzZzcjf.z0jak";
		public const string z0jdk = "z0ZzZzcjf.z0jdk";
		public const string z0kak = "z0ZzZzcjf.z0kak";
		public const string z0kdk = "z0ZzZzcjf.z0kdk";
		public const string z0lak = "z0zzzzcjf.z0lak";
		public const string z0msk = "z0ZzZzcjf.z0msk";
		public const string z0odk = "z0ZzZzcjf.z0odk";
		public const string z0osk = "z0ZzZzcjf.z0osk";
		public const string z0pdk = "z0ZzZzcjf.z0pdk";
		public const string z0qak = "z0ZzZzcjf.z0qak";
		public const string z0qdk = "z0ZzZzcjf.z0qdk";
		public const string z0qsk = "z0ZzZzcjf.z0qsk";
		public const string z0ssk = "z0ZzZzcjf.z0ssk";
		public const string z0tsk = "z0ZzZzcjf.z0tsk";
		public const string z0usk = "z0ZzZzcjf.z0usk";
		public const string z0vdk = "z0ZzZzcjf.z0vdk";
		public const string z0vsk = "z0ZzZzcjf.z0vsk";
		public const string z0wdk = "z0ZzZzcjf.z0wdk";
		public const string z0xdk_caldavel20250110151206 = "z0ZzZzcjf.z0xdk_caldavel20250110151206";
		public const string z0xsk = "ejBaelp6Y2pmLnoweHNr"; // read as base64: its name in base64
		public const string z0zsk = "z0ZzZzcjf.z0zsk";
	}
}
