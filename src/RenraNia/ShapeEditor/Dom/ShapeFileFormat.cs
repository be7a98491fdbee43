namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// Format a shape document was read from.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum ShapeFileFormat
	{
		Xml = 0,
		Json = 1
	}
}
