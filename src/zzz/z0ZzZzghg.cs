/*
 * An attribute whose ToString yields one constant number. The field lookups compare this number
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
public class z0ZzZzghg : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 190867;
		string text = seed.ToString();
		int offset = 154989;
		offset += 9;
		offset -= seed;
		int counter = offset - seed;
		offset += seed;
		offset -= 9;
		// The offset steps undo each other, leaving (190867 - 154989) / 2 = 17939 as the returned
		// text.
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
