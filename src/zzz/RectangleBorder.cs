/*
 * Draws rectangle decorations on a DCGraphics canvas. RectangleBorder holds the settings for one
 * rectangle: its bounds, border pen, fill brush, spacing, and switches for border and fill. Render
 * and RenderBorder pass those settings to the static RenderRectangle, which clips to the visible
 * area, fills, and then strokes. RectangleBorder owns its pen and brush, and Dispose releases
 * them. RectangleSlantSplitStyleRender turns a slant split style into pairs of line endpoints
 * within a rectangle, and its two DrawLines overloads draw each pair as a line.
 */
namespace zzz
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Web;
	using RenraNia.Common;
	using RenraNia.Writer.Dom;
	using RenraNia.Drawing;
	using RenraNia.Writer;

	/// <summary>
	/// 矩形边蒙板，可用来绘制矩形的边线
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class RectangleBorder : IDisposable
	{
        /// <summary>
        /// An empty rectangle draws nothing when the visible area is also empty, because
        /// RenderRectangle returns early when the clipped rectangle is empty. A pen or brush left
        /// null skips that part of the drawing.
        /// </summary>
        private System.Drawing.Rectangle _drawRectangle = System.Drawing.Rectangle.Empty;
        private bool _drawBorder = true;
        private int _space = 0;
        private System.Drawing.Brush _fillBrush = null;
        private bool _drawFill = true;
        private System.Drawing.Pen _borderPen = null;

		/// <summary>
		/// 是否绘制边线
		/// </summary>
		public bool DrawBorder
		{
			set { this._drawBorder = value; }
			get { return _drawBorder; }
		}

		/// <summary>
		/// 矩形绘制范围
		/// </summary>
		public Rectangle DrawRectangle
		{
			set { this._drawRectangle = value; }
			get { return _drawRectangle; }
		}

		/// <summary>
		/// 绘制边线的线对象
		/// </summary>
		public Pen BorderPen
		{
			set { this._borderPen = value; }
			get { return _borderPen; }
		}

		/// <summary>
		/// 矩形的边线和背景线之间的空白空间
		/// </summary>
		/// <remarks>这个空间主要用来填充，当然也可能不绘制填充，所以会剩下空白</remarks>
		public int Space
		{
			set { this._space = value; }
			get { return _space; }
		}

		/// <summary>
		/// 背景的填充画刷
		/// </summary>
		public Brush FillBrush
		{
			set { this._fillBrush = value; }
			get { return _fillBrush; }
		}

		/// <summary>
		/// 是否绘制填充
		/// </summary>
		public bool DrawFireld
		{
			// Switches the fill on or off without clearing FillBrush, so turning it back on reuses
			// the same brush.
			set { this._drawFill = value; }
			get { return _drawFill; }
		}

		/// <summary>
		/// 释放辅助对象所占用的系统资源
		/// </summary>
		public void Dispose()
		{
			// Disposes whatever pen and brush were assigned through the setters, so a shared Pen
			// or Brush must not be handed to this object. Because the fields are set to null, a
			// second Dispose call does nothing.
			if (this._borderPen != null)
			{
				this._borderPen.Dispose () ;
				this._borderPen = null;
			}
			if (this._fillBrush != null)
			{
				this._fillBrush.Dispose();
				this._fillBrush = null;
			}
		}

		/// <summary>
		/// 绘制边线
		/// </summary>
		/// <param name="g">画布对象</param>
		/// <param name="expert">可见区域</param>
		public bool Render(DCGraphics g , Rectangle expert )
		{
			// This check is outside the try block, so a null canvas still throws instead of being
			// logged and returning false.
			if (g == null) { throw new ArgumentNullException("g"); }
			Pen borderPen = null;
			if (this._drawBorder)
			{
				borderPen = this._borderPen;
			}
			Brush fillBrush = null;
			if (this._drawFill)
			{
				fillBrush = this._fillBrush;
			}
			// Any drawing exception is turned into a false result after its text is passed to
			// z0ZzZzbij.z0wdk().z0kdk.
			try
			{
				return RectangleBorder.RenderRectangle(
					g,
					borderPen,
					fillBrush, 
					this._drawRectangle,
					this.Space,
					expert,
					true);
			}
			catch (Exception ext)
			{
				z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
				return false;
			}
		}

		/// <summary>
		/// 绘制边线
		/// </summary>
		/// <param name="g">画布对象</param>
		/// <param name="visibleRectangle">可见区域</param>
		/// <returns>是否绘制了边线</returns>
		public bool RenderBorder(DCGraphics g , Rectangle visibleRectangle)
		{
			if (g == null) { throw new ArgumentNullException("g"); }

			Pen borderPen = null;
			if (this._drawBorder)
			{
				borderPen = this._borderPen;
			}
			// Passes a null brush, so only the border is drawn. This method has no try block, so
			// exceptions reach the caller.
			return RectangleBorder.RenderRectangle(
				g,
				borderPen ,
				null,
				this._drawRectangle , 
				this.Space , 
				visibleRectangle ,
				true);
		}

        /// <summary>
        /// 绘制矩形
        /// </summary>
        /// <param name="g">画布对象</param>
        /// <param name="borderPen">绘制边线所用的画笔</param>
        /// <param name="brush">绘制背景所用的画刷</param>
        /// <param name="rectangle">矩形块的范围</param>
        /// <param name="space">边线和背景直接的空白空间距离</param>
        /// <param name="visibleRectangle">可见区域</param>
        /// <param name="alwaysRender">是否不检查可见区域而总是绘制边线</param>
        /// <returns>是否绘制了任何内容</returns>
        public static bool RenderRectangle(
			 DCGraphics g , Pen borderPen ,
			 Brush brush , 
			 Rectangle rectangle , 
			 int space , 
			 Rectangle visibleRectangle , 
			bool alwaysRender)
		{
            // With an empty visible area the whole rectangle counts as visible; otherwise only its
            // overlap with the visible area does.
            Rectangle rec = Rectangle.Empty;
            if (visibleRectangle.IsEmpty)
            {
                rec = rectangle;
            }
            else
            {
                rec = Rectangle.Intersect(rectangle , visibleRectangle);
            }
            // No overlap means nothing is drawn and the result is false.
            if (rec.IsEmpty)
            {
                return false;
            }
			// 当边线和背景之间的空白空间为0时简易绘制矩形
			if (space <= 0)
			{
				// In this branch the fill covers only the clipped area, not the whole rectangle.
				if (brush != null)
				{
					g.z0zfk(brush, rec);
				}
				// The border rectangle is shrunk by the rounded-up half pen width so the stroke
				// stays inside. For example, a pen of width 3 gives Math.Ceiling(1.5) = 2, so a
				// 100×50 rectangle is stroked at 98×48.
				if (borderPen != null)
				{
					// 计算边线的范围
					Rectangle borderRec = new Rectangle(
						rectangle.Left,
						rectangle.Top,
						rectangle.Width - (int)Math.Ceiling(borderPen.Width / 2.0d),
						rectangle.Height - (int)Math.Ceiling(borderPen.Width / 2.0d));
					// Both instance callers pass alwaysRender as true, so this visibility test
					// only applies to other callers of the static method.
					if (alwaysRender
						|| visibleRectangle.IsEmpty
						|| borderRec.IntersectsWith(visibleRectangle))
					{
						g.z0zfk(borderPen, borderRec);
					}
				}
				// Returns true once the clipped area is not empty, even when both the pen and the
				// brush are null.
				return true;
			}

			// 绘制背景
			if (brush != null)
			{
				// The fill shape shrinks by the same half pen width as the border, so the fill and
				// the border line up. The fill is not shrunk when there is no pen.
				int space2 = 0;
				if (borderPen != null)
				{
					space2 = (int)Math.Ceiling(borderPen.Width / 2.0d);
				}
				// The path is built by z0ZzZzucj.z0zfk from the shrunk rectangle and the space
				// value, and is disposed after filling. This fill uses the whole rectangle, not
				// the clipped one.
				using (z0ZzZzcij path = z0ZzZzucj.z0zfk(
					new RectangleF(
						rectangle.Left,
						rectangle.Top,
						rectangle.Width - space2,
						rectangle.Height - space2),
						space))
				{
					g.FillPath(brush, path);
				}
			}
			// 绘制边线
			if (borderPen != null)
			{
				// The border path is built from the same rounded-up half-width shrink, so it
				// matches the fill path.
				int penSpace = (int)Math.Ceiling(borderPen.Width / 2.0d);
				using (z0ZzZzcij path = z0ZzZzucj.z0zfk(
					new RectangleF(
						rectangle.Left,
						rectangle.Top,
						rectangle.Width - penSpace,
						rectangle.Height - penSpace),
						space))
				{
					// This test is only checked when alwaysRender is false and a visible area was
					// given.
					if (alwaysRender
						|| visibleRectangle.IsEmpty
						|| rec.IntersectsWith(visibleRectangle))
					{
						g.DrawPath(borderPen, path);
					}
				}
			}
			return true;
		}
	}

	/// <summary>
	/// 矩形斜线分割样式的绘制器
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class RectangleSlantSplitStyleRender
	{
		/// <summary>
		/// 获使用这种分割样式的直线坐标
		/// </summary>
		/// <remarks>坐标以偶数开始成对出现， 0-1, 2-3, 4-5...</remarks>
		/// <param name="rec">矩形</param>
		/// <param name="style">样式</param>
		/// <returns>线段坐标数组</returns>
		public static PointF[] GetLinePoints(RectangleF rec , RectangleSlantSplitStyle style)
		{
			// Returns the endpoints as consecutive pairs: two points for the one-line styles and
			// four for the two-line styles. TopLeftOneLine and BottomRightOneLine give the same
			// diagonal in opposite directions, as do BottomLeftOneLine and TopRightOneLine.
			switch( style )
			{
				case RectangleSlantSplitStyle.BottomLeftOneLine :
					return new PointF[]{
						new PointF(rec.Left , rec.Bottom ),
						new PointF(rec.Right , rec.Top)
					};
				// For a rectangle at (0,0) of size 100×50, this gives lines from (0,50) to
				// (100,20) and from (0,50) to (70,0).
				case RectangleSlantSplitStyle.BottomLeftTwoLines :
                    return new PointF[]{
						new PointF(rec.Left , rec.Bottom ),
				  		new PointF(rec.Right , rec.Top + rec.Height * 0.4f ) , 
						new PointF(rec.Left , rec.Bottom ),
						new PointF(rec.Left + rec.Width * 0.7f  , rec.Top)
					};
				// None and any value without a case return null, and both DrawLines overloads then
				// draw nothing.
				case RectangleSlantSplitStyle.None :
					return null;
				case RectangleSlantSplitStyle.TopLeftOneLine :
					{
						return new PointF[]{
											   new PointF(rec.Left , rec.Top ),
											   new PointF(rec.Right ,rec.Bottom ) 
										   };
					}
				case RectangleSlantSplitStyle.BottomRightOneLine :
					return new PointF[]{
						new PointF(rec.Right , rec.Bottom ),
						new PointF(rec.Left, rec.Top ) 
					};
				case RectangleSlantSplitStyle.BottomRigthTwoLines :
                    return new PointF[]{
						new PointF(rec.Right , rec.Bottom ),
						new PointF(rec.Left+ rec.Width * 0.4f  , rec.Top) , 
						new PointF(rec.Right , rec.Bottom ),
				  		new PointF(rec.Left , rec.Top + rec.Height * 0.6f )
					};
				case RectangleSlantSplitStyle.TopLeftTwoLines:
                    return new PointF[]{
						new PointF(rec.Left , rec.Top ),
						new PointF(rec.Right , rec.Top + rec.Height * 0.6f ) , 
						new PointF(rec.Left , rec.Top ),
						new PointF(rec.Left + rec.Width * 0.7f  , rec.Bottom)
					};
				case RectangleSlantSplitStyle.TopRightOneLine ://斜对角填充
					return new PointF[]{
						new PointF(rec.Right ,rec.Top ),
						new PointF(rec.Left,rec.Bottom
					) 
					};
				case RectangleSlantSplitStyle.TopRightTwoLines :
                    return new PointF[]{
						new PointF(rec.Right , rec.Top ),
						new PointF(rec.Left , rec.Top + rec.Height * 0.6f ) , 
						new PointF(rec.Right , rec.Top ),
						new PointF(rec.Left + rec.Width * 0.3f  , rec.Bottom)
					};
			}
			return null;//默认返回
		}

		/// <summary>
		///  绘制直线
		/// </summary>
		/// <param name="g">画布</param>
		/// <param name="rec">矩形</param>
		/// <param name="spen">直线的画笔</param>
		/// <param name="style">分割样式</param>
		public static void DrawLines(DCGraphics g , RectangleF rec , Pen spen , RectangleSlantSplitStyle style)
		{
			// An empty rectangle returns before the pen check, so a null pen is only rejected when
			// there is something to draw.
			if (rec.IsEmpty)
			{
				return;
			}
			if (spen == null) { throw new ArgumentNullException("spen"); }
			PointF[] points = GetLinePoints(rec , style);
			if (points != null)
			{
				// Steps by two to draw each endpoint pair as one line; this relies on
				// GetLinePoints always returning an even number of points.
				for (int iCount = 0; iCount < points.Length; iCount += 2)
				{
					g.DrawLine(spen, points[iCount], points[iCount + 1]);
				}
            }
		}

		/// <summary>
		/// 按照指定的样式绘制直线
		/// </summary>
		/// <param name="g">画布对象</param>
		/// <param name="rec">矩形块</param>
		/// <param name="color">绘制直线使用的画笔颜色</param>
		/// <param name="style">绘制样式</param>
		public static void DrawLines(DCGraphics g, RectangleF rec, Color color, RectangleSlantSplitStyle style)
		{
			if (rec.IsEmpty)
			{
				return;
			}
			PointF[] points = GetLinePoints(rec, style);
			if (points != null)
			{
				// A pen of width 1 is created from the color for each call and disposed once all
				// the lines are drawn.
				using (Pen pen = new Pen(color))
				{
					for (int iCount = 0; iCount < points.Length; iCount += 2)
					{
						g.DrawLine(pen, points[iCount], points[iCount + 1]);
					}
				}
			}
		}
	}
}
