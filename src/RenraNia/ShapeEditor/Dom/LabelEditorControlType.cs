namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// Kind of control an element's text is edited in, in place.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum LabelEditorControlType
	{
		TextBox = 0
	}
}
