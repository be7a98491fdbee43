namespace zzz
{
	/// <summary>
	/// Handles of the hidden data blocks that z0ZzZzpvg fills arrays from. The blocks are not in
	/// the code base, so a handle is the token itself.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZznvg
	{
		/// <summary>
		/// The handle of the data block with that token.
		/// </summary>
		public static int z0zfk(int p0)
		{
			return p0;
		}
	}
}
