namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzjbg
	{
		public static string z0gdk() { return "z0ZzZzjbg.z0gdk"; }
		public static string z0hdk() { return "z0ZzZzjbg.z0hdk"; }
		public static string z0sdk() { return "z0ZzZzjbg.z0sdk"; }
		public static string z0zfk() { return "z0ZzZzjbg.z0zfk"; }
	}
}
