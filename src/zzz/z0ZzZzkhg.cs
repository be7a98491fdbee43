/*
 * An attribute returning one constant number from ToString. The field lookups compare that number
 * with their computed keys.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
[DebuggerNonUserCode]
public class z0ZzZzkhg : Attribute
{
	[DebuggerHidden]
	public override string ToString()
	{
		int seed = 859038;
		string text = seed.ToString();
		int offset = 783084;
		offset += 9;
		offset -= seed;
		int counter = offset - seed;
		offset += seed;
		offset -= 9;
		// The offset changes cancel, giving (859038 - 783084) / 2 = 37977 as the result.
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
