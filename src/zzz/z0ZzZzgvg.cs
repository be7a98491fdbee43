/*
 * Draws shape elements onto the graphics carried by a z0ZzZzfvg. z0ldk runs three steps in order:
 * background fill, the element's own content, then the border. The fill and border steps each
 * build the element's local path, translate it by AbsLocation into absolute coordinates, draw it
 * and dispose it. A separate overload draws a square control point whose look depends on two flags
 * of its argument.
 */
using System;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.ShapeEditor.Dom;
namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzgvg
	{
		public z0ZzZzgvg()
		{
		}
		public virtual void z0zfk(
            RenraNia.ShapeEditor.Dom.ShapeElement element,
            z0ZzZzfvg e)
		{
			// Returns early when the style has no visible background or the element has no path,
			// so nothing is allocated in either case.
			RenraNia.Drawing.ContentStyle style = element.z0hdk();
			if( style.HasVisibleBackground == false )
			{
				return ;
			}
            z0ZzZzcij path = element.z0jj();
			if (path == null)
			{
				return;
			}
			PointF loc = element.AbsLocation;
			var shape = new System.Drawing.Drawing2D.Matrix();
			try
			{
				shape.Translate(loc.X, loc.Y);
                path.z0zfk(shape);
			}
			finally
			{
				if (shape != null)
                    shape.Dispose();
			}
            // Brush creation and filling run under a lock on the type object, so across all
            // renderer instances only one thread at a time is in this block.
            lock ( typeof( z0ZzZzgvg ) )
			{
				System.Drawing.Brush brush = style.z0zfk(
					element.z0xk(),
					element.OwnerDocument.z0hdk());
				try
				{
					// A null brush skips the fill; the finally block disposes only a non-null
					// brush.
					if (brush != null)
					{
						e.z0adk().FillPath(brush, path);
					}
				}
				finally
				{
					if (brush != null)
						((System.IDisposable)brush).Dispose();
				}
			}
			path.Dispose();
		}

		public virtual void z0kdk(
            ShapeElement context,
            z0ZzZzfvg fld )
		{
            z0ZzZzcij path = context.z0jj();
			if (path == null)
			{
				return;
			}
			var matrix = new System.Drawing.Drawing2D.Matrix();
			PointF p;
			try
			{
				// 坐标转换到图形的绝对坐标下
				p = context.AbsLocation;
				matrix.Translate(p.X, p.Y);
				path.z0zfk(matrix);
			}
			finally
			{
				if (matrix != null)
                    matrix.Dispose();
			}
			var style  = context.z0hdk();
			// A visible border is drawn with the style's pen values. Otherwise the NoneBorder
			// style from the view options is used, and only in edit mode; outside edit mode no
			// border is drawn.
			if (style.HasVisibleBorder)
			{
				fld.z0adk().DrawPath(
					style.z0isk(),
					style.z0gsk(),
					style.z0eak(),
					path);
			}
			else
			{
				if (fld.z0gdk().EditMode)
				{
					// 在编辑模式绘制虚线边框
					fld.z0adk().z0zfk(fld.z0fdk().NoneBorder, path);
				}
			}
			path.Dispose();
		}

		/// <summary>
		/// Order matters: the fill comes first so the content and border paint over it, and the
		/// border comes last so it stays on top.
		/// </summary>
		public virtual void z0ldk(
            ShapeElement context,
            z0ZzZzfvg e)
		{
			// 绘制元素填充色
			z0zfk(context, e);
			// 绘制元素内容
			context.z0mk(e);
			// 绘制元素边框
			z0kdk(context, e);
		}

		public virtual void z0zfk(
            float x ,
            float y ,
            z0ZzZzdvg e ,
            z0ZzZzfvg g)
		{
            // 计算控制点的矩形范围
            float size = g.z0fdk().RuntimeControlPointSize;
            // A square of RuntimeControlPointSize centered on (x,y). For example, size 6 at
            // (50,50) gives the rectangle (47,47,6,6).
            var r = new RectangleF(
                x - size / 2,
                y - size / 2,
                size,
                size);
            // When e.z0ddk() is false the square is white with a gray edge. When it is true, the
            // square uses highlight colors if e.z0kdk() is true and white with a black edge if it
            // is false.
            if (e.z0ddk())
            {
                if (e.z0kdk())
                {
                    // 表面光标在当前的控制按钮上
                    g.z0adk().z0zfk(
                        SystemBrushes.Highlight,
                        r);
                    g.z0adk().z0uo(
                        SystemPens.HighlightText,
                        r.Left,
                        r.Top,
                        r.Width,
                        r.Height);
                }
                else
                {
                    // 表面光标不在当前的控制按钮上
                    g.z0adk().z0zfk(
                        Brushes.White,
                        r);
                    g.z0adk().z0uo(
                        Pens.Black,
                        r.Left,
                        r.Top,
                        r.Width,
                        r.Height);
                }
            }
            else
            {
                g.z0adk().z0zfk(
                        Brushes.White,
                        r);
                g.z0adk().z0uo(
                        Pens.Gray,
                        r.Left,
                        r.Top,
                        r.Width,
                        r.Height);
            }
		}
	}
}
