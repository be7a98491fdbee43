using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 由一组点围成的形状
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class PointsShape
	{
		private PointF[] points = new PointF[0];

		public void SetPoints(PointF[] value)
		{
			this.points = value ?? new PointF[0];
		}

		public PointF[] GetPoints()
		{
			return this.points;
		}

		/// <summary>
		/// 包含全部点的最小矩形
		/// </summary>
		public RectangleF GetBounds()
		{
			return GeometryHelper.GetBounds(this.points);
		}
	}
}
