/*
 * An attribute whose ToString returns a fixed number. The field lookups compare that number with
 * their keys.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class z0ZzZzshg : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 347478;
		string text = seed.ToString();
		int offset = 301264;
		offset += 9;
		offset -= seed;
		int counter = offset - seed;
		offset += seed;
		offset -= 9;
		// The offset arithmetic cancels out, leaving (347478 - 301264) / 2 = 23107.
		seed = (seed - offset) / 2;
		offset = offset - seed + counter;
		counter++;
		text = seed.ToString();
		if (counter.ToString() == text)
		{
			seed = counter;
		}
		return text;
	}
}
