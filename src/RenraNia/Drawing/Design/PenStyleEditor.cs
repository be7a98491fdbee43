using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace RenraNia.Drawing.Design
{
	/// <summary>
	/// 画笔样式的编辑器：在属性表中画出画笔的样例线条
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class PenStyleEditor : UITypeEditor
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			XPenStyle style = e.Value as XPenStyle;
			if (style == null)
			{
				return;
			}
			Pen pen = style.Value;
			if (pen == null)
			{
				return;
			}
			Rectangle bounds = e.Bounds;
			int y = bounds.Top + bounds.Height / 2;
			e.Graphics.DrawLine(pen, bounds.Left + 1, y, bounds.Right - 2, y);
		}
	}
}
