/*
 * Attribute whose ToString returns a fixed number string, which field-lookup classes compare with
 * their own computed key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	[DebuggerNonUserCode()]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzaxh : Attribute
	{
		[DebuggerHidden()]
		public override string ToString()
		{
			int start = 1264524;
			int offset = 1232416;
			// (1264524 - 1232416) / 2 gives "16054", the key that z0ZzZzsxh computes.
			return ((start - offset) / 2).ToString();
		}
	}
}
