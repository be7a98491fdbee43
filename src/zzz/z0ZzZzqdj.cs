using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The input method (IME) of an editor view: whether one is open, where its composition
	/// window goes, and the text being composed. The platform supplies the implementation.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class z0ZzZzqdj
	{
		/// <summary>
		/// Whether an input method is open for the view.
		/// </summary>
		public abstract bool z0jdk();

		/// <summary>
		/// Moves the composition window to the client point.
		/// </summary>
		public abstract void z0zfk(int x, int y);

		/// <summary>
		/// The text being composed.
		/// </summary>
		public abstract string z0hdk();
	}
}
