using System.Runtime.InteropServices;

namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// Texts of the shape editor. The original texts are not in this library: each one holds its
	/// own name.
	/// </summary>
	[ComVisible(false)]
	internal static class ShapeTextConsts
	{
		/// <summary>
		/// Text measured in place of an empty label, so the label keeps a size.
		/// </summary>
		public const string SampleText = "SampleText";
	}
}
