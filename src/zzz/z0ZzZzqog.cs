/*
 * Attribute overriding ToString to return a constant integer as text, computed from two signed
 * constants on every call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class z0ZzZzqog : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 35801;
		int offset = -24367;
		return ((seed - offset) / 2).ToString();
	}
}
