namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzaxg
	{
		public const string z0adk = "z0ZzZzaxg.z0adk";
		public const string z0bdk = "z0ZzZzaxg.z0bdk";
		public const string z0cdk = "z0ZzZzaxg.z0cdk";
		public const string z0dak = "z0ZzZzaxg.z0dak";
		public const string z0fak = "z0ZzZzaxg.z0fak";
		public const string z0fdk = "z0ZzZzaxg.z0fdk";
		public const string z0gak = "z0ZzZzaxg.z0gak";
		public const string z0gdk = "z0ZzZzaxg.z0gdk";
		public const string z0gsk = "z0ZzZzaxg.z0gsk";
		public const string z0hdk = "z0ZzZzaxg.z0hdk";
		public const string z0isk = "z0ZzZzaxg.z0isk";
		public const string z0jak = "z0ZzZzaxg.z0jak";
		public const string z0kak = "ejBaelp6YXhnLnowa2Fr"; // read as base64: its name in base64
		public const string z0kdk = "z0ZzZzaxg.z0kdk";
		public const string z0ksk = "z0ZzZzaxg.z0ksk";
		public const string z0lak = "z0ZzZzaxg.z0lak";
		public const string z0ldk = "z0ZzZzaxg.z0ldk";
		public const string z0lsk = "z0ZzZzaxg.z0lsk";
		public const string z0odk = "z0ZzZzaxg.z0odk";
		public const string z0sdk = "z0ZzZzaxg.z0sdk";
		public const string z0tdk = "z0ZzZzaxg.z0tdk";
		public const string z0tsk = "z0ZzZzaxg.z0tsk";
		public const string z0udk = "ejBaelp6YXhnLnowdWRrLnowWnpaemF4Zy56MHVkay56MFp6WnpheGcuejB1ZGs="; // read as base64: its name in base64
		public const string z0usk = "z0ZzZzaxg.z0usk";
		public const string z0vsk = "z0ZzZzaxg.z0vsk";
		public const string z0wdk = "z0ZzZzaxg.z0wdk";
		public const string z0ydk = "z0ZzZzaxg.z0ydk";
		public const string z0ysk = "z0ZzZzaxg.z0ysk";
		public const string z0zsk = "z0ZzZzaxg.z0zsk";
	}
}
