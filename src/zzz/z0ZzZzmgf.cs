namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmgf
	{
		public const string z0adk = "z0ZzZzmgf.z0adk";
		public const string z0ask = "z0ZzZzmgf.z0ask";
		public const string z0bdk = "z0ZzZzmgf.z0bdk";
		public const string z0cak = "z0ZzZzmgf.z0cak";
		public const string z0dak = "z0ZzZzmgf.z0dak";
		public const string z0ddk = "z0ZzZzmgf.z0ddk";
		public const string z0eak = "z0ZzZzmgf.z0eak";
		public const string z0esk = "z0ZzZzmgf.z0esk";
		public const string z0fak = "z0ZzZzmgf.z0fak";
		public const string z0hdk = "z0ZzZzmgf.z0hdk";
		public const string z0idk = "z0ZzZzmgf.z0idk";
		public const string z0isk = "z0ZzZzmgf.z0isk";
		public const string z0jak = "z0ZzZzmgf.z0jak";
		public const string z0kdk = "z0ZzZzmgf.z0kdk";
		public const string z0ksk = "z0ZzZzmgf.z0ksk";
		public const string z0lak = "z0ZzZzmgf.z0lak";
		public const string z0nak = "z0ZzZzmgf.z0nak";
		public const string z0ndk = "z0ZzZzmgf.z0ndk";
		public const string z0nsk = "z0ZzZzmgf.z0nsk";
		public const string z0odk = "z0ZzZzmgf.z0odk";
		public const string z0qak = "z0ZzZzmgf.z0qak";
		public const string z0qdk = "z0ZzZzmgf.z0qdk";
		public const string z0rsk = "z0ZzZzmgf.z0rsk";
		public const string z0sak = "z0ZzZzmgf.z0sak";
		public const string z0ssk = "z0ZzZzmgf.z0ssk";
		public const string z0tsk = "z0ZzZzmgf.z0tsk";
		public const string z0usk = "z0ZzZzmgf.z0usk";
		public const string z0vak = "z0ZzZzmgf.z0vak";
		public const string z0vdk = "z0ZzZzmgf.z0vdk";
		public const string z0vsk = "z0ZzZzmgf.z0vsk";
		public const string z0wdk = "z0ZzZzmgf.z0wdk";
		public const string z0wsk = "z0ZzZzmgf.z0wsk";
		public const string z0xdk = "z0ZzZzmgf.z0xdk";
		public const string z0yak = "z0ZzZzmgf.z0yak";
		public const string z0ysk = "z0ZzZzmgf.z0ysk";
		public const string z0zsk = "z0ZzZzmgf.z0zsk";
	}
}
