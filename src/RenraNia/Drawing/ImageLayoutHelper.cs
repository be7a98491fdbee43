using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 图片绘制区域的计算
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class ImageLayoutHelper
	{
		/// <summary>
		/// 把图片画进目标区域时在剪切区域内实际要画的部分。整个目标区域都可见（或没有剪切区域）时返回
		/// [目标区域]；只有一部分可见时返回 [可见的目标区域, 对应的图片源区域（像素）]；完全不可见时返回空。
		/// </summary>
		public static RectangleF[] GetDrawRectangles(int imageWidth, int imageHeight, RectangleF rect, RectangleF clipRectangle)
		{
			if (rect.Width <= 0 || rect.Height <= 0 || imageWidth <= 0 || imageHeight <= 0)
			{
				return null;
			}
			if (clipRectangle.IsEmpty || clipRectangle.Contains(rect))
			{
				return new RectangleF[] { rect };
			}
			RectangleF visible = RectangleF.Intersect(rect, clipRectangle);
			if (visible.Width <= 0 || visible.Height <= 0)
			{
				return null;
			}
			float sx = imageWidth / rect.Width;
			float sy = imageHeight / rect.Height;
			RectangleF source = new RectangleF(
				(visible.Left - rect.Left) * sx,
				(visible.Top - rect.Top) * sy,
				visible.Width * sx,
				visible.Height * sy);
			return new RectangleF[] { visible, source };
		}
	}
}
