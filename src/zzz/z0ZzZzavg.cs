namespace zzz
{
	/// <summary>
	/// The control points of one shape element.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzavg : System.Collections.Generic.List<z0ZzZzdvg>
	{
	}
}
