/*
 * Attribute that marks a field with the fixed number string returned by its ToString.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	[DebuggerNonUserCode()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class z0ZzZzuxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 1100220;
			int offset = 1040240;
			// (1100220 - 1040240) / 2 gives "29990".
			return ((start - offset) / 2).ToString();
		}
	}
}
