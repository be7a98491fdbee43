/*
 * Attribute whose ToString gives the fixed number string used to tag a field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	[DebuggerNonUserCode()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class z0ZzZzrxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 1244924;
			int offset = 1209712;
			// (1244924 - 1209712) / 2 gives "17606", the key that z0ZzZzexh computes.
			return ((start - offset) / 2).ToString();
		}
	}
}
