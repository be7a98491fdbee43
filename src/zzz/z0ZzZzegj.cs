namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzegj
	{
		public static string z0ndk() { return "z0ZzZzegj.z0ndk"; }
		public static string z0rdk() { return "z0ZzZzegj.z0rdk"; }
		public static string z0zdk() { return "z0ZzZzegj.z0zdk"; }
	}
}
