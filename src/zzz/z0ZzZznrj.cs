namespace zzz
{
	/// <summary>
	/// How a tooltip is shown; only the ToolTip style reaches the control's ToolTip.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZznrj
	{
		/// <summary>
		/// Shown in the control's ToolTip (the default).
		/// </summary>
		ToolTip = 0
	}
}
