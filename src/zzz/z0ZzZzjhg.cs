/*
 * An attribute whose ToString returns a single fixed number. The field lookups compare that number
 * with their computed keys.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class z0ZzZzjhg : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 364926;
		string text = seed.ToString();
		int offset = 335198;
		offset += 9;
		offset -= seed;
		int counter = offset - seed;
		offset += seed;
		offset -= 9;
		// Offset returns to its start value, so seed becomes (364926 - 335198) / 2 = 14864.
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
