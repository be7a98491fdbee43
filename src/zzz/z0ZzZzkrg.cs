/*
 * An attribute whose ToString returns a fixed decimal string, which the field lookups compare
 * against their keys.
 */
using System;

namespace zzz
{
	[System.Diagnostics.DebuggerNonUserCode]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzkrg : System.Attribute
	{
		[System.Diagnostics.DebuggerHidden]
		public override string ToString()
		{
			int knMax;
			knMax = 121364;
			string text = knMax.ToString();
			int work = 60890;
			work += 9;
			work -= knMax;
			int probe = work - knMax;
			work += knMax;
			work -= 9;
			// work is back to 60890 here, so knMax = (121364 - 60890) / 2 = 30237 and "30237" is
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
