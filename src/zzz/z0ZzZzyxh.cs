/*
 * Attribute that tags a field through the number string its ToString returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	[DebuggerNonUserCode()]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzyxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 237775;
			int offset = 212993;
			// (237775 - 212993) / 2 gives "12391", the key that z0ZzZztxh computes.
			return ((start - offset) / 2).ToString();
		}
	}
}
