namespace zzz
{
	/// <summary>
	/// A handle of an element's selection frame (SelectionFrame): the eight resize handles in
	/// the order the frame keeps its handle rectangles (SelectionFrame.HitTest casts that index
	/// to this type), Move for the body of the frame and None for no handle. The drag code
	/// (DocumentElementEventHandler) takes any negative value as "no resize handle" and -1 as a
	/// move of the whole element.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZzxph
	{
		None = -2,
		Move = -1,
		TopLeft = 0,
		TopCenter = 1,
		TopRight = 2,
		RightCenter = 3,
		BottomRight = 4,
		BottomCenter = 5,
		BottomLeft = 6,
		LeftCenter = 7
	}
}
