namespace zzz
{
	/// <summary>
	/// Called by the drag tracker z0ZzZzmmh each time the rubber band is drawn or erased.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void z0ZzZzomh(object sender, z0ZzZzpmh args);
}
