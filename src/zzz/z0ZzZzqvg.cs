namespace zzz
{
	/// <summary>
	/// What a point of the shape edit control hits (ShapeHitInfo.HitKind), numbered as the edit
	/// control hands the kind to an element's edit handler (z0ZzZzsvg): 1 a control point, 2 the
	/// body of an element, 3 the empty area of a container.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZzqvg
	{
		None = 0,
		Handle = 1,
		Element = 2,
		Empty = 3
	}
}
