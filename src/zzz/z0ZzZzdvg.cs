using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// A control point (handle) of a shape element: its position in the element's local
	/// coordinates, the cursor shown over it, its index in the element's handle list and the
	/// element that owns it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzdvg
	{
		private float x;
		private float y;
		private Cursor cursor;
		private int index;
		private object owner;
		private bool enabled = true;
		private bool active;

		public z0ZzZzdvg(float x, float y, Cursor cursor)
		{
			this.x = x;
			this.y = y;
			this.cursor = cursor;
		}

		public z0ZzZzdvg(float x, float y, Cursor cursor, int index)
			: this(x, y, cursor)
		{
			this.index = index;
		}

		/// <summary>
		/// Local X.
		/// </summary>
		public float z0gdk()
		{
			return this.x;
		}

		/// <summary>
		/// Local Y.
		/// </summary>
		public float z0ldk()
		{
			return this.y;
		}

		public Cursor z0hdk()
		{
			return this.cursor;
		}

		/// <summary>
		/// Index in the owner's handle list; a drag uses it to tell which point or side moves.
		/// </summary>
		public int z0jdk()
		{
			return this.index;
		}

		public void z0zfk_caldavel20250110151206(int p0)
		{
			this.index = p0;
		}

		public void z0zfk_jiejie20250110151206(int p0)
		{
			this.index = p0;
		}

		/// <summary>
		/// The element the handle belongs to.
		/// </summary>
		public void z0zfk_caldavel20250110151206(object p0)
		{
			this.owner = p0;
		}

		public object z0fdk()
		{
			return this.owner;
		}

		/// <summary>
		/// Whether the handle can be dragged (a resizable element).
		/// </summary>
		public void z0ldk(bool p0)
		{
			this.enabled = p0;
		}

		public bool z0ddk()
		{
			return this.enabled;
		}

		/// <summary>
		/// Whether the owner is the current element; such handles are drawn highlighted.
		/// </summary>
		public void z0zfk_caldavel20250110151206(bool p0)
		{
			this.active = p0;
		}

		public bool z0kdk()
		{
			return this.active;
		}
	}
}
