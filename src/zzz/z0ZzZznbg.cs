namespace zzz
{
	/// <summary>
	/// The selected elements of a shape page.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZznbg : RenraNia.ShapeEditor.Dom.ShapeElementList
	{
	}
}
