namespace zzz
{
	/// <summary>
	/// Where a hit test met a shape element: nowhere, inside it, or (2) on its border. Any
	/// value other than z0gpk counts as a hit.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZzlvg
	{
		/// <summary>No hit.</summary>
		z0gpk = 0,
		/// <summary>Inside the element.</summary>
		z0pdk = 1
	}
}
