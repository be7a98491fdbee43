/*
 * Attribute that marks a field through the fixed number string its ToString returns.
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
	public class z0ZzZzdxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 455298;
			int offset = 392754;
			// (455298 - 392754) / 2 gives "31272", the key that z0ZzZzfxh computes.
			return ((start - offset) / 2).ToString();
		}
	}
}
