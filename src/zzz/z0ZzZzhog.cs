/*
 * An attribute whose ToString yields a constant number as a string, derived from two integers by
 * subtraction and halving.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[DebuggerNonUserCode]
[ComVisible(false)]
public class z0ZzZzhog : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 1282646;
		int offset = 1253730;
		return ((seed - offset) / 2).ToString();
	}
}
