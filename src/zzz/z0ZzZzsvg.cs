using System.Drawing;

namespace zzz
{
	/// <summary>
	/// One mouse edit of a shape element, set up by the edit control and handed to the
	/// element's edit handler: the drag tracker, the press point, the edit control, the kind of
	/// hit (1 a control point, 2 the body, 3 the empty area of a container), the control point
	/// hit and the reversible drawer for previews.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzsvg
	{
		private z0ZzZzmmh tracker;
		private Point startPoint;
		private z0ZzZzwvg editControl;
		private int hitKind;
		private z0ZzZzdvg handle;
		private z0ZzZzvmh drawer;

		public z0ZzZzsvg(z0ZzZzwvg editControl, z0ZzZzmmh tracker, z0ZzZzvmh drawer, Point startPoint, int hitKind, z0ZzZzdvg handle)
		{
			this.editControl = editControl;
			this.tracker = tracker;
			this.drawer = drawer;
			this.startPoint = startPoint;
			this.hitKind = hitKind;
			this.handle = handle;
		}

		public z0ZzZzmmh z0kdk()
		{
			return this.tracker;
		}

		public Point z0zfk()
		{
			return this.startPoint;
		}

		public z0ZzZzwvg z0ldk()
		{
			return this.editControl;
		}

		public int z0fdk()
		{
			return this.hitKind;
		}

		public z0ZzZzdvg z0hdk()
		{
			return this.handle;
		}

		public z0ZzZzvmh z0gdk()
		{
			return this.drawer;
		}
	}
}
