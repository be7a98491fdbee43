/*
 * Attribute that tags a field with the fixed number string its ToString produces.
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
	public class z0ZzZzqxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 140138;
			int offset = 108252;
			// (140138 - 108252) / 2 gives "15943", the key that z0ZzZzwxh computes.
			return ((start - offset) / 2).ToString();
		}
	}
}
