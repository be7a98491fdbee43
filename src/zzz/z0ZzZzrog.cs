/*
 * Attribute overriding ToString to return a constant integer as text, computed from two constants
 * each time it is called.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
[DebuggerNonUserCode]
public class z0ZzZzrog : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 509648;
		int offset = 431548;
		return ((seed - offset) / 2).ToString();
	}
}
