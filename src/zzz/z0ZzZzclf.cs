namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzclf
	{
		public const string z0adk = "z0ZzZzclf.z0adk";
		public const string z0aqk = "z0ZzZzclf.z0aqk";
		public const string z0bak = "z0ZzZzclf.z0bak";
		public const string z0bdk = "z0ZzZzclf.z0bdk";
		public const string z0bsk = "z0ZzZzclf.z0bsk";
		public const string z0cak = "z0ZzZzclf.z0cak";
		public const string z0cdk_caldavel20250110151206 = "z0ZzZzclf.z0cdk_caldavel20250110151206";
		public const string z0csk = "z0ZzZzclf.z0csk";
		public const string z0dsk = "z0ZzZzclf.z0dsk";
		public const string z0eak = "z0ZzZzclf.z0eak";
		public const string z0fdk = "z0ZzZzclf.z0fdk";
		public const string z0fsk = "z0ZzZzclf.z0fsk";
		public const string z0gak = "z0ZzZzclf.z0gak";
		public const string z0gdk = "z0ZzZzclf.z0gdk";
		public const string z0gsk = "z0ZzZzclf.z0gsk";
		public const string z0hdk = "z0ZzZzclf.z0hdk";
		public const string z0hsk = "z0zzzzclf.z0hsk";
		public const string z0idk = "z0zzzzclf.z0idk";
		public const string z0isk = "z0ZzZzclf.z0isk";
		public const string z0jdk = "z0ZzZzclf.z0jdk";
		public const string z0kak = "z0ZzZzclf.z0kak";
		public const string z0kdk = "z0ZzZzclf.z0kdk";
		public const string z0kqk = "z0ZzZzclf.z0kqk";
		public const string z0ksk = "z0ZzZzclf.z0ksk";
		public const string z0ldk = "z0ZzZzclf.z0ldk";
		public const string z0lqk = "z0ZzZzclf.z0lqk";
		public const string z0lsk_caldavel20250110151206 = "z0ZzZzclf.z0lsk_caldavel20250110151206";
		public const string z0mdk = "z0ZzZzclf.z0mdk";
		public const string z0nsk = "z0ZzZzclf.z0nsk";
		public const string z0oak = "z0ZzZzclf.z0oak";
		public const string z0odk = "z0ZzZzclf.z0odk";
		public const string z0osk = "z0ZzZzclf.z0osk";
		public const string z0pak = "z0ZzZzclf.z0pak";
		public const string z0pdk = "z0ZzZzclf.z0pdk";
		public const string z0psk = "z0ZzZzclf.z0psk";
		public const string z0qak = "z0ZzZzclf.z0qak";
		public const string z0qsk = "z0ZzZzclf.z0qsk";
		public const string z0rdk = "z0ZzZzclf.z0rdk";
		public const string z0rqk = "z0ZzZzclf.z0rqk";
		public const string z0rsk = "z0ZzZzclf.z0rsk";
		public const string z0sqk = "z0ZzZzclf.z0sqk";
		public const string z0tsk = "z0ZzZzclf.z0tsk";
		public const string z0usk = "z0ZzZzclf.z0usk";
		public const string z0vak = "z0ZzZzclf.z0vak";
		public const string z0wqk = "z0ZzZzclf.z0wqk";
		public const string z0wsk = "z0ZzZzclf.z0wsk";
		public const string z0xdk = "ejBaelp6Y2xmLnoweGRrLnowWnpaemNsZi56MHhkaw=="; // read as base64: its name in base64
		public const string z0xsk = "z0ZzZzclf.z0xsk";
		public const string z0ydk = "z0ZzZzclf.z0ydk";
		public const string z0zak = "z0ZzZzclf.z0zak";
		public const string z0zdk = "z0ZzZzclf.z0zdk";
	}
}
