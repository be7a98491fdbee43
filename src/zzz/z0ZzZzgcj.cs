using System;
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// Shared solid brushes and one-pixel pens, one per colour. The objects are shared between
	/// callers: callers must neither dispose nor change them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class z0ZzZzgcj
	{
		/// <summary>
		/// Storage style (a z0ZzZzfmj value) the bean field element is marked with: kept as an
		/// attribute string, the style that needs no element text.
		/// </summary>
		public const int z0animj = (int)z0ZzZzfmj.String;

		private static readonly Dictionary<int, SolidBrush> brushes = new Dictionary<int, SolidBrush>();

		private static readonly Dictionary<int, Pen> pens = new Dictionary<int, Pen>();

		/// <summary>
		/// The shared solid brush of a colour.
		/// </summary>
		public static SolidBrush z0ldk(Color color)
		{
			int key = color.ToArgb();
			lock (brushes)
			{
				SolidBrush brush;
				if (!brushes.TryGetValue(key, out brush))
				{
					brush = new SolidBrush(color);
					brushes[key] = brush;
				}
				return brush;
			}
		}

		/// <summary>
		/// The shared one-pixel pen of a colour.
		/// </summary>
		public static Pen z0zfk(Color color)
		{
			int key = color.ToArgb();
			lock (pens)
			{
				Pen pen;
				if (!pens.TryGetValue(key, out pen))
				{
					pen = new Pen(color);
					pens[key] = pen;
				}
				return pen;
			}
		}
	}
}
