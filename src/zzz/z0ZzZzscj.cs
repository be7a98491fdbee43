using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The list of areas of a paged view, itself a mapping: a view point is mapped by the area
	/// under it. The short names are the ones the editor views call on TransformCollection.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzscj : TransformCollection
	{
		/// <summary>
		/// The offset applied to every area (see SetOffset).
		/// </summary>
		public Point z0gdk
		{
			get { return this.offsetPosition; }
			set { this.offsetPosition = value; }
		}

		/// <summary>
		/// Number of areas.
		/// </summary>
		public int z0kdk()
		{
			return this.Count;
		}

		public z0ZzZzocj z0zfk(int index)
		{
			return this.GetItem(index);
		}

		public z0ZzZzocj z0ldk(int index)
		{
			return this.GetItem(index);
		}

		public void z0zfk(z0ZzZzocj item)
		{
			this.Add(item);
		}

		/// <summary>
		/// Removes every area.
		/// </summary>
		public void z0jdk()
		{
			this.Clear();
		}

		/// <summary>
		/// Takes back the recorded offset from every area.
		/// </summary>
		public void z0zfk()
		{
			this.ClearOffset();
		}

		/// <summary>
		/// Document units per view pixel.
		/// </summary>
		public void z0zfk(double rate)
		{
			this.ZoomRate = rate;
		}

		/// <summary>
		/// The area whose document bounds hold the point, or null.
		/// </summary>
		public z0ZzZzocj z0zfk(float x, float y)
		{
			return this.GetItem(x, y);
		}

		public z0ZzZzocj z0zfk(float x, float y, bool useSourceBounds, bool nearest, bool onlyEnabled)
		{
			return this.GetItem(x, y, useSourceBounds, nearest, onlyEnabled);
		}
	}
}
