/*
 * Declares an attribute whose ToString returns a fixed number as text, computed on each call from
 * two integer constants.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[DebuggerNonUserCode]
[ComVisible(false)]
public class z0ZzZzaog : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 604417;
		int offset = 526215;
		return ((seed - offset) / 2).ToString();
	}
}
