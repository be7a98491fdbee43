namespace zzz
{
	/// <summary>
	/// The level of a tooltip, which picks its icon.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZzbrj
	{
		/// <summary>
		/// No level: the icon is left as it is.
		/// </summary>
		None = 0,
		/// <summary>
		/// Information icon.
		/// </summary>
		Info = 1,
		/// <summary>
		/// Warning icon.
		/// </summary>
		Warning = 2,
		/// <summary>
		/// Error icon.
		/// </summary>
		Error = 3
	}
}
