using System.Drawing;

namespace RenraNia.Drawing
{
	public partial class DCGraphics
	{
		public DCGraphics()
		{
		}

		/// <summary>
		/// 在 GDI+ 绘图对象上绘图；绘图对象仍归调用者所有
		/// </summary>
		public DCGraphics(Graphics graphics)
		{
			this.graphics = graphics;
			if (graphics != null)
			{
				this.pageUnit = graphics.PageUnit;
			}
		}
	}
}
