using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// What an area search returns when no area holds the point: nothing, the nearest area,
	/// the nearest area above the point (its bottom) or the nearest area below it (its top).
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enum z0ZzZzacj
	{
		Empty,
		OnCurrentPage,
		LineBottom,
		LineTop
	}
}
