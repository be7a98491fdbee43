namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// What a shape document is painted for: the edit control's view (its selection is drawn
	/// from the control's root element) or output such as printing.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum ShapeRenderStyle
	{
		Normal = 0,
		Print = 1
	}
}
