using System.Drawing;

namespace zzz
{
	/// <summary>
	/// Arguments of a tracker drawing call: the tracker, the point where the drag started and
	/// the point the mouse is at now (client pixels).
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzpmh : System.EventArgs
	{
		private z0ZzZzmmh tracker;
		private Point startPoint;
		private Point currentPoint;

		public z0ZzZzpmh(z0ZzZzmmh tracker, Point startPoint, Point currentPoint)
		{
			this.tracker = tracker;
			this.startPoint = startPoint;
			this.currentPoint = currentPoint;
		}

		/// <summary>
		/// The tracker that draws.
		/// </summary>
		public z0ZzZzmmh z0zfk()
		{
			return this.tracker;
		}

		/// <summary>
		/// The point the mouse is at now.
		/// </summary>
		public Point z0jdk()
		{
			return this.currentPoint;
		}

		public void z0zfk(Point value)
		{
			this.currentPoint = value;
		}

		/// <summary>
		/// The point where the drag started.
		/// </summary>
		public Point z0ldk_jiejie20250110151206()
		{
			return this.startPoint;
		}

		public Point z0ldk_caldavel20250110151206()
		{
			return this.startPoint;
		}

		public void z0ldk_caldavel20250110151206(Point value)
		{
			this.startPoint = value;
		}

		/// <summary>
		/// The object the tracker was given to carry (z0ZzZzmmh.z0ldk(object)).
		/// </summary>
		public object z0kdk_jiejie20250110151206()
		{
			return this.tracker == null ? null : this.tracker.z0jdk();
		}
	}
}
