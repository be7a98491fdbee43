using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The rubber band the drag tracker z0ZzZzmmh draws itself when no drawing handler is given.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum z0ZzZzimh
	{
		/// <summary>Nothing is drawn.</summary>
		None = 0,
		/// <summary>A reversible frame from the start point to the current point.</summary>
		Rectangle = 4
	}
}
