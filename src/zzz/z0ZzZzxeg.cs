/*
 * An attribute whose ToString yields a constant decimal string, used as a match key by
 * attribute-based field lookups.
 */
using System;

namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Diagnostics.DebuggerNonUserCode]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzxeg : System.Attribute
	{
		[System.Diagnostics.DebuggerHidden]
		public override string ToString()
		{
			int knMax;
			knMax = 290362;
			string text = knMax.ToString();
			int work = 226830;
			work += 9;
			work -= knMax;
			int probe = work - knMax;
			work += knMax;
			work -= 9;
			// work has returned to 226830, so knMax = (290362 - 226830) / 2 = 31766 and "31766" is
			// returned.
			knMax = (knMax - work) / 2;
			work = work - knMax + probe;
			probe++;
			text = knMax.ToString();
			string probeText = probe.ToString();
			bool flag = probeText == text;
			if (flag)
			{
				knMax = probe;
			}
			return text;
		}
	}
}
