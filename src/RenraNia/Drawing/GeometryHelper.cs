using System;
using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 平面几何计算
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class GeometryHelper
	{
		/// <summary>
		/// 矩形的中心点
		/// </summary>
		public static PointF GetCenter(RectangleF rect)
		{
			return new PointF(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f);
		}

		/// <summary>
		/// 矩形的四个角：左上、右上、右下、左下
		/// </summary>
		public static PointF[] GetCorners(RectangleF rect)
		{
			return new PointF[]
			{
				new PointF(rect.Left, rect.Top),
				new PointF(rect.Right, rect.Top),
				new PointF(rect.Right, rect.Bottom),
				new PointF(rect.Left, rect.Bottom)
			};
		}

		/// <summary>
		/// 矩形的四个角绕指定中心旋转指定弧度后的位置（顺时针为正，与 GDI+ 的 y 轴向下一致）
		/// </summary>
		public static PointF[] GetRotatedCorners(PointF center, RectangleF rect, double radians)
		{
			PointF[] corners = GetCorners(rect);
			double cos = Math.Cos(radians);
			double sin = Math.Sin(radians);
			for (int i = 0; i < corners.Length; i++)
			{
				double dx = corners[i].X - center.X;
				double dy = corners[i].Y - center.Y;
				corners[i] = new PointF(
					(float)(center.X + dx * cos - dy * sin),
					(float)(center.Y + dx * sin + dy * cos));
			}
			return corners;
		}

		/// <summary>
		/// 包含全部点的最小矩形；没有点时为空矩形
		/// </summary>
		public static RectangleF GetBounds(PointF[] points)
		{
			if (points == null || points.Length == 0)
			{
				return RectangleF.Empty;
			}
			float left = points[0].X;
			float top = points[0].Y;
			float right = left;
			float bottom = top;
			foreach (PointF p in points)
			{
				left = Math.Min(left, p.X);
				top = Math.Min(top, p.Y);
				right = Math.Max(right, p.X);
				bottom = Math.Max(bottom, p.Y);
			}
			return RectangleF.FromLTRB(left, top, right, bottom);
		}

		/// <summary>
		/// 矩形内切椭圆上指定角度（度，从 x 轴正方向顺时针）的点
		/// </summary>
		public static PointF GetEllipsePoint(RectangleF rect, float angle)
		{
			double radians = angle * Math.PI / 180.0;
			float a = rect.Width / 2f;
			float b = rect.Height / 2f;
			if (a <= 0 || b <= 0)
			{
				return GetCenter(rect);
			}
			// The point where the ray from the centre at this angle meets the ellipse.
			double cos = Math.Cos(radians);
			double sin = Math.Sin(radians);
			double r = a * b / Math.Sqrt(b * b * cos * cos + a * a * sin * sin);
			PointF center = GetCenter(rect);
			return new PointF((float)(center.X + r * cos), (float)(center.Y + r * sin));
		}

		/// <summary>
		/// 线段是否与矩形相交（包括线段在矩形内）
		/// </summary>
		public static bool LineIntersectsRect(RectangleF rect, float x1, float y1, float x2, float y2)
		{
			if (rect.Contains(x1, y1) || rect.Contains(x2, y2))
			{
				return true;
			}
			PointF[] c = GetCorners(rect);
			for (int i = 0; i < 4; i++)
			{
				PointF a = c[i];
				PointF b = c[(i + 1) % 4];
				if (SegmentsIntersect(x1, y1, x2, y2, a.X, a.Y, b.X, b.Y))
				{
					return true;
				}
			}
			return false;
		}

		private static bool SegmentsIntersect(float ax, float ay, float bx, float by, float cx, float cy, float dx, float dy)
		{
			double d1 = Cross(cx, cy, dx, dy, ax, ay);
			double d2 = Cross(cx, cy, dx, dy, bx, by);
			double d3 = Cross(ax, ay, bx, by, cx, cy);
			double d4 = Cross(ax, ay, bx, by, dx, dy);
			if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0)))
			{
				return true;
			}
			return (d1 == 0 && OnSegment(cx, cy, dx, dy, ax, ay))
				|| (d2 == 0 && OnSegment(cx, cy, dx, dy, bx, by))
				|| (d3 == 0 && OnSegment(ax, ay, bx, by, cx, cy))
				|| (d4 == 0 && OnSegment(ax, ay, bx, by, dx, dy));
		}

		private static double Cross(float ax, float ay, float bx, float by, float px, float py)
		{
			return (double)(bx - ax) * (py - ay) - (double)(by - ay) * (px - ax);
		}

		private static bool OnSegment(float ax, float ay, float bx, float by, float px, float py)
		{
			return px >= Math.Min(ax, bx) && px <= Math.Max(ax, bx) && py >= Math.Min(ay, by) && py <= Math.Max(ay, by);
		}
	}
}
