using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// The outline of one pie slice, for hit testing a slice on the chart.
	/// </summary>
	[ComVisible(false)]
	public class PieShape
	{
		private GraphicsPath path;

		/// <summary>
		/// Sets the outline to the slice of the ellipse in rect between the two angles.
		/// </summary>
		public void SetPie(Rectangle rect, float startAngle, float sweepAngle)
		{
			this.path = new GraphicsPath();
			if (rect.Width > 0 && rect.Height > 0 && sweepAngle > 0f)
			{
				this.path.AddPie(rect, startAngle, sweepAngle);
			}
		}
	}
}
