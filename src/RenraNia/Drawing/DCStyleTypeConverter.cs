using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// Type converter of the style objects: a property grid shows a style as a row that
	/// expands into the style's own properties.
	/// </summary>
	[ComVisible(false)]
	public class DCStyleTypeConverter : ExpandableObjectConverter
	{
	}
}
