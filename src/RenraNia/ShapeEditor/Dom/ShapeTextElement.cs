using System;

namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// A text shape: a box that shows its Text. zzz.z0ZzZzjvg lets a shape document hold only
	/// elements of this kind (or derived from it) as its direct children.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ShapeTextElement : ShapeRectangleElement
	{
		public ShapeTextElement()
		{
		}
	}
}
