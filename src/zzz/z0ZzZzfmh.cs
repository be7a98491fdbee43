using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// A nesting count of begin/end update calls: while any begin is open, the view holds back
	/// scrolling and repainting.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzfmh
	{
		private int level;

		/// <summary>
		/// Begins an update.
		/// </summary>
		public void z0zfk()
		{
			this.level++;
		}

		/// <summary>
		/// Ends an update; extra ends are ignored.
		/// </summary>
		public void z0fdk()
		{
			if (this.level > 0)
			{
				this.level--;
			}
		}

		/// <summary>
		/// Whether an update is open.
		/// </summary>
		public bool z0kdk()
		{
			return this.level > 0;
		}

		/// <summary>
		/// Closes every open update.
		/// </summary>
		public void z0jdk()
		{
			this.level = 0;
		}
	}
}
