namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzivg
	{
		public static string z0adk() { return "z0ZzZzivg.z0adk"; }
		public static string z0ddk() { return "z0ZzZzivg.z0ddk"; }
		public static string z0edk() { return "z0ZzZzivg.z0edk"; }
		public static string z0jdk() { return "z0ZzZzivg.z0jdk"; }
		public static string z0sdk() { return "z0ZzZzivg.z0sdk"; }
		public static string z0wdk() { return "z0ZzZzivg.z0wdk"; }
		public static string z0ydk() { return "z0ZzZzivg.z0ydk"; }
	}
}
