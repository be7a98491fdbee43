using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The border areas of a content element (XTextContentElement.z0hdk).
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZztqj : List<z0ZzZzrqj>
	{
	}
}
