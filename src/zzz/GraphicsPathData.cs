/*
 * Records drawing commands as a list of PathOperation entries, each a PathOperationStyle plus a
 * flat float array. It replays them in order into a new GraphicsPath only when a result is needed.
 * The Add*, Transform, Flatten and Close* methods append to _Items, and CreateGraphicsPath
 * rebuilds the path from scratch. GetPathPoints, GetBounds and both IsVisible overloads build a
 * temporary path, query it and dispose it, so an edit shows in the next query. Dispose must be the
 * last call, since it sets _Items to null.
 */
using RenraNia.Common;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.ComponentModel;



namespace zzz
{

	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class GraphicsPathData
		: IDisposable
	{

		#region 系统绘制扇形、弧接口
		/// <summary>
		/// Splits the rectangle into left, top, width and height, so the stored values match those
		/// of the float overload.
		/// </summary>
		public void AddPie(RectangleF rect, float startAngle , float sweepAngle )
		{
			AddPie(rect.Left, rect.Top, rect.Width, rect.Height, startAngle , sweepAngle  );
		}
		public void Dispose()
		{
			// Clears each operation's Values before emptying the list. The null check makes a
			// second Dispose call do nothing.
			if ( _Items != null )
			{
				foreach ( GraphicsPathData.PathOperation item in _Items )
				{
					item.Values = null;
				}
				_Items.Clear();
				_Items = null;
			}
		}
		public void AddArc(RectangleF rect, float startAngle , float sweepAngle )
		{
			this.AddArc(rect.Left, rect.Top, rect.Width, rect.Height, startAngle, sweepAngle );
		}
		#endregion
		#region 转换为图形路径对象
		/// <summary>
		/// Replays every operation in insertion order. Order matters because Transform, Flatten and
		/// the close operations act only on what the path already holds at that point. The caller
		/// owns the returned path and must dispose it.
		/// </summary>
		public GraphicsPath CreateGraphicsPath()
		{
			System.Drawing.PointF[] h = null;
			System.Drawing.PointF[] o = null;

			GraphicsPath path = new GraphicsPath();
			foreach ( GraphicsPathData.PathOperation item in _Items )
			{
				// Values layout depends on the style: eight floats for Bezier; six for Arc, Pie
				// and Transform; four for Ellipse, Line and Rectangle; x/y pairs for Lines and
				// Polygon. Flatten and the two close operations read none.
				float[] a = item.Values;

				switch ( item.Style )
				{
					case PathOperationStyle.Bezier:
						path.AddBezier(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7]);
						break;
					case PathOperationStyle.Transform:
						// The six values are the matrix elements copied in Transform. The
						// temporary Matrix is disposed once applied to the points already in the
						// path.
						Matrix c = new Matrix(a[0], a[1], a[2], a[3], a[4], a[5]);
						path.Transform(c);
						c.Dispose();
						break;
					case PathOperationStyle.Arc:
						path.AddArc(a[0], a[1], a[2], a[3], a[4], a[5]);
						break;
					case PathOperationStyle.Pie:
						path.AddPie(a[0], a[1], a[2], a[3], a[4], a[5]);
						break;
					case PathOperationStyle.Ellipse:
						path.AddEllipse(a[0], a[1], a[2], a[3]);
						break;
					case PathOperationStyle.Line:
						path.AddLine(a[0], a[1], a[2], a[3]);
						break;
					case PathOperationStyle.Rectangle:
						path.AddRectangle(new RectangleF(a[0], a[1], a[2], a[3]));
						break;
					case PathOperationStyle.CloseAllFigures:
						path.CloseAllFigures();
						break;
					case PathOperationStyle.Lines:
						// Rebuilds points from the flat array: Values {1,2,3,4} gives (1,2) and
						// (3,4). An odd trailing float is dropped by the integer division.
						h = new PointF[a.Length / 2];
						for ( int i = 0; i < h.Length; i++ )
						{
							h[i] = new PointF(a[i*2], a[i*2 + 1]);
						}
						path.AddLines(h);
						break;
					case PathOperationStyle.Flatten:
						path.Flatten();
						break;
					case PathOperationStyle.CloseFigure:
						path.CloseFigure();
						break;
					case PathOperationStyle.Polygon:
						// Same pairing as for Lines, but the figure is added as a closed polygon.
						o = new PointF[a.Length / 2];
						for ( int p = 0; p < o.Length; p++ )
						{
							o[p] = new PointF(a[p*2], a[p*2 + 1]);
						}
						path.AddPolygon(o);
						break;
				}
			}
			return path;
		}
		#endregion
		#region 系统绘制矩形接口             
		/// <summary>
		/// Values are stored unchecked. Any validation happens only when CreateGraphicsPath replays
		/// them.
		/// </summary>
		public void AddRectangle(float x, float y , float width , float height )
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Rectangle;
			item.Values = new float[] {x , y , width , height };
			_Items.Add(item);
		}
		#endregion

		#region 获得绘制点
		/// <summary>
		/// Curves appear as their control points here, unless a Flatten operation was recorded
		/// after them.
		/// </summary>
		public System.Drawing.PointF[] GetPathPoints()
		{
			GraphicsPath path = this.CreateGraphicsPath();
			System.Drawing.PointF[] points = path.PathPoints;
			path.Dispose();
			return points;
		}
		#endregion

		#region 获得图形对象大小
		public RectangleF GetBounds()
		{
			GraphicsPath path = this.CreateGraphicsPath();
			// Each call replays all of _Items into a throwaway path, so the cost grows with the
			// number of recorded operations.
			RectangleF rect = path.GetBounds();
			path.Dispose();
			return rect;
		}
		#endregion

		#region 系统绘制矩阵转换接口
		public void Transform(Matrix matrix)
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Transform;
			// Elements is copied, so later changes to the caller's matrix do not alter what was
			// recorded.
			item.Values = (float[]) matrix.Elements.Clone();
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制平坦化接口         
		/// <summary>
		/// Records no values. At replay, only curves added before this point are turned into line
		/// segments.
		/// </summary>
		public void Flatten()
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Flatten;
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制结束封闭接口
		public void CloseFigure()
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.CloseFigure;
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制贝塞尔曲线接口
		public void AddBezier(float x1, float y1 , float x2 , float y2 , float x3, float y3 , float x4 , float y4 )
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Bezier;
			item.Values = new float[] {x1 , y1 , x2 , y2 , x3 ,y3 ,x4 ,y4};
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制椭圆接口
		public void AddEllipse(RectangleF rect)
		{
			this.AddEllipse(rect.Left, rect.Top, rect.Width, rect.Height);
		}
		#endregion

		#region 坐标是否在图形中
		public bool IsVisible(System.Drawing.PointF point)
		{
			GraphicsPath gp = this.CreateGraphicsPath();
			// Containment is tested on a fresh path with the default fill mode, so overlapping
			// figures follow the alternate rule.
			bool result = gp.IsVisible(point.X, point.Y);
			gp.Dispose();
			return result;
		}
		#endregion

		#region 系统绘制多边形接口
		public void AddPolygon(System.Drawing.PointF[] points)
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Polygon;
			// Flattens points into x,y pairs: (1,2),(3,4) become {1,2,3,4}, which
			// CreateGraphicsPath pairs back up.
			item.Values = new float[points.Length * 2];
			for ( int index = 0; index < points.Length; index++ )
			{
				item.Values[index * 2] = points[index].X;
				item.Values[index * 2 + 1] = points[index].Y;
			}
			_Items.Add(item);
		}
		#endregion

		#region 系统绘制线条接口
		public void AddLine(float x1, float y1 , float x2 , float y2 )
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Line;
			item.Values = new float[] {x1 , y1 , x2 , y2 };
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制矩形接口
		public void AddRectangle(RectangleF rect)
		{
			this.AddRectangle(rect.X, rect.Y, rect.Width, rect.Height);
		}
		#endregion
		#region 系统绘制线条接口
		public void AddLine(PointF pt1, PointF pt2)
		{
			this.AddLine(pt1.X, pt1.Y, pt2.X, pt2.Y);
		}
		#endregion

		/// <summary>
		/// Ordered log of recorded operations and the instance's only state. Dispose sets it to
		/// null.
		/// </summary>
		private List<GraphicsPathData.PathOperation> _Items = new List<PathOperation>();

		public GraphicsPathData()
		{
		}

		#region 系统绘制弧接口
		public void AddArc(float x, float y , float width , float height , float startAngle , float sweepAngle)
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Arc;
			item.Values = new float[]  {x , y , width , height , startAngle , sweepAngle };
			_Items.Add(item);
		}
		#endregion
		#region 系统绘制封闭图形接口
		public void CloseAllFigures()
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.CloseAllFigures;
			_Items.Add(item);
		}
		#endregion

		#region 系统绘制扇形接口        
		public void AddPie(float x, float y , float width , float height , float startAngle, float sweepAngle )
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Pie;
			item.Values = new float[] {x , y , width , height , startAngle , sweepAngle };
			_Items.Add(item);
		}
		#endregion

		#region 添加数值到字符串
		private static void AppendValue(System.Text.StringBuilder builder, float value)
		{
			builder.Append(value.ToString());
		}
		#endregion

		#region 系统绘制多条线段接口
		/// <summary>
		/// Same x,y flattening as AddPolygon, but replayed through AddLines, so the figure stays
		/// open unless a close operation follows.
		/// </summary>
		public void AddLines(System.Drawing.PointF[] points)
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Lines;
			item.Values = new float[points.Length * 2];
			for ( int index = 0; index < points.Length; index++ )
			{
				item.Values[index * 2] = points[index].X;
				item.Values[index * 2 + 1] = points[index].Y;
			}
			_Items.Add(item);
		}
		#endregion
		#region 获得针对路径的操作列表
		/// <summary>获得针对路径的操作列表</summary>
		public List<GraphicsPathData.PathOperation> GetItems()
		{
			// Returns the live list, not a copy, so a caller's changes alter what
			// CreateGraphicsPath replays.
			return _Items;
		}
		#endregion

		#region 坐标是否在图形中
		public bool IsVisible(float x, float y)
		{
			GraphicsPath gp = this.CreateGraphicsPath();
			bool result = gp.IsVisible(x, y);
			gp.Dispose();
			return result;
		}
		#endregion
		#region 系统绘制椭圆接口
		public void AddEllipse(float x, float y , float width , float height )
		{
			PathOperation item = new PathOperation();
			item.Style = PathOperationStyle.Ellipse;
			item.Values = new float[] {x , y , width , height };
			_Items.Add(item);
		}
		#endregion
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PathOperation
		{
			#region A point to the image lines, can be on bezier.Other coordinates
			/// <summary>
			/// Its length must cover every index CreateGraphicsPath reads for the Style, or replay
			/// throws IndexOutOfRangeException.
			/// </summary>
			public float[] Values = null;
            #endregion
            #region Draw the operating mode
            /// <summary>
            /// Defaults to Arc, so an entry whose Style is never set replays as an arc and needs
            /// six values.
            /// </summary>
            public GraphicsPathData.PathOperationStyle Style = PathOperationStyle.Arc;
			#endregion

			public PathOperation()
			{
			}
		}
		#region 图形绘制模式
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enum PathOperationStyle
			: int
		{
			#region 系统绘制弧接口
			Arc, 
			#endregion                      
			#region 系统绘制贝塞尔曲线接口
			Bezier, 
			#endregion
			#region 系统绘制椭圆接口
			Ellipse, 
			#endregion
			#region 系统绘制线条接口
			Line, 
			#endregion
			#region 系统绘制多条线段接口
			Lines, 
			#endregion
			#region 系统绘制扇形接口
			Pie, 
			#endregion
			#region 系统绘制多边形接口
			Polygon, 
			#endregion
			#region 系统绘制矩形接口
			Rectangle,
            #endregion
            #region Close graphics
            CloseAllFigures,
			#endregion
			#region 系统绘制平坦化接口 
			Flatten, 
			#endregion
			#region 系统绘制结束封闭接口
			CloseFigure, 
			#endregion
			#region 系统绘制矩阵转换接口
			/// <summary>系统绘制矩阵转换接口</summary>
			Transform
			#endregion
		}
		#endregion
	}

}
