using System.Drawing;

namespace RenraNia.Drawing
{
	public partial class DCGraphics
	{
		/// <summary>
		/// Draws image at its own size, placed in bounds by alignment (not stretched); nothing for a
		/// null image.
		/// </summary>
		public static void DrawImage(Graphics g, Image image, RectangleF bounds, ContentAlignment alignment)
		{
			if (image == null)
			{
				return;
			}
			RectangleF rect = zzz.z0ZzZzddf.z0dtk_jiejie20250110151206(bounds, image.Width, image.Height, alignment);
			g.DrawImage(image, rect);
		}
	}
}
