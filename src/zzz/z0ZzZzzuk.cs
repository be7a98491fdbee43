namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzzuk
	{
		public static string z0jdk_caldavel20250110151206() { return "z0ZzZzzuk.z0jdk_caldavel20250110151206"; }
	}
}
