using System.Drawing;

namespace RenraNia.Drawing
{
	public partial class XBrushStyle
	{
		/// <summary>
		/// Sets the style from its XBrushStyleConst number.
		/// </summary>
		public void z0zfk(int style)
		{
			this.Style = (XBrushStyleConst)style;
		}

		/// <summary>
		/// 为指定区域创建画刷
		/// </summary>
		public Brush z0zfk(Rectangle bounds)
		{
			return this.GetBrush(bounds);
		}
	}
}
