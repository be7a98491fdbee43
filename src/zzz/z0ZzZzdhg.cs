/*
 * An attribute whose ToString returns a fixed number. The field lookups compare that number with
 * their computed key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class z0ZzZzdhg : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 374449;
		string text = seed.ToString();
		int offset = 338697;
		offset += 9;
		offset -= seed;
		int counter = offset - seed;
		offset += seed;
		offset -= 9;
		// The offset edits cancel out, so seed becomes (374449 - 338697) / 2 = 17876, which is the
		// returned text.
		seed = (seed - offset) / 2;
		offset = offset - seed + counter;
		counter++;
		text = seed.ToString();
		bool matches = counter.ToString() == text;
		if (matches)
		{
			seed = counter;
		}
		return text;
	}
}
