using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	/// <summary>
	/// Marks the field the licence engine (z0ZzZzeaj) binds its dispatcher into: the field lookup
	/// z0ZzZzqbh matches on ToString().
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	[DebuggerNonUserCode()]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzwbh : Attribute
	{
		/// <summary>
		/// The key of the z0ZzZzqbh lookup.
		/// </summary>
		[DebuggerHidden()]
		public override string ToString()
		{
			return "z0ZzZzqbh";
		}
	}
}
