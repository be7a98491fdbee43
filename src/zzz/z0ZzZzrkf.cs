namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzrkf
	{
		public const string z0aak = "z0ZzZzrkf.z0aak";
		public const string z0adk = "z0ZzZzrkf.z0adk";
		public const string z0bak = "z0ZzZzrkf.z0bak";
		public const string z0cdk = "z0ZzZzrkf.z0cdk";
		public const string z0csk = "z0ZzZzrkf.z0csk";
		public const string z0ddk = "z0ZzZzrkf.z0ddk";
		public const string z0fdk = "z0ZzZzrkf.z0fdk";
		public const string z0fsk = "z0ZzZzrkf.z0fsk";
		public const string z0gak = "z0ZzZzrkf.z0gak";
		public const string z0gdk = "z0ZzZzrkf.z0gdk";
		public const string z0hsk = "z0ZzZzrkf.z0hsk";
		public const string z0idk = "z0ZzZzrkf.z0idk";
		public const string z0jqk = "z0ZzZzrkf.z0jqk";
		public const string z0kqk = "z0ZzZzrkf.z0kqk";
		public const string z0lak = "z0ZzZzrkf.z0lak";
		public const string z0lsk = "z0ZzZzrkf.z0lsk";
		public const string z0mdk = "z0ZzZzrkf.z0mdk";
		public const string z0ndk = "z0ZzZzrkf.z0ndk";
		public const string z0nsk = "z0ZzZzrkf.z0nsk";
		public const string z0odk = "z0ZzZzrkf.z0odk";
		public const string z0osk = "z0ZzZzrkf.z0osk";
		public const string z0pak = "z0ZzZzrkf.z0pak";
		public const string z0pdk = "z0ZzZzrkf.z0pdk";
		public const string z0psk = "z0ZzZzrkf.z0psk";
		public const string z0qak = "z0ZzZzrkf.z0qak";
		public const string z0qsk = "z0ZzZzrkf.z0qsk";
		public const string z0rak = "z0ZzZzrkf.z0rak";
		public const string z0rdk = "z0ZzZzrkf.z0rdk";
		public const string z0tsk = "z0ZzZzrkf.z0tsk";
		public const string z0vak = "ejBaelp6cmtmLnowdmFrLnowWnpaenJrZi56MHZhay56MFp6Wnpya2YuejB2YWs="; // read as base64: its name in base64
		public const string z0vdk = "z0ZzZzrkf.z0vdk";
		public const string z0vsk = "z0ZzZzrkf.z0vsk";
		public const string z0wdk = "z0ZzZzrkf.z0wdk";
		public const string z0ydk = "z0ZzZzrkf.z0ydk";
		public const string z0zdk = "z0ZzZzrkf.z0zdk";
		public const string z0zsk = "z0ZzZzrkf.z0zsk";
	}
}
