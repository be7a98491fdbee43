namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfzj
	{
		public static string z0adk() { return "z0ZzZzfzj.z0adk"; }
		public static string z0hdk() { return "z0ZzZzfzj.z0hdk"; }
		public static string z0kdk() { return "z0ZzZzfzj.z0kdk"; }
		public static string z0odk() { return "z0ZzZzfzj.z0odk"; }
		public static string z0qdk() { return "z0ZzZzfzj.z0qdk"; }
		public static string z0tdk() { return "z0ZzZzfzj.z0tdk"; }
		public static string z0ydk() { return "z0ZzZzfzj.z0ydk"; }
	}
}
