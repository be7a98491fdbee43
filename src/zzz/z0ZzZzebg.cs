namespace zzz
{
	/// <summary>
	/// Text of a new wire label. The decoding behind it is not in this library: it returns a
	/// token built from its own name.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class z0ZzZzebg
	{
		internal static string z0kdk()
		{
			return "z0ZzZzebg.z0kdk";
		}
	}
}
