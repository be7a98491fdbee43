using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The geometry helpers of z0ZzZzddf that the shape editor uses (rectangles from points and
    /// from drag offsets, point-to-segment distance, rectangle scaling). They stand in this piece
    /// so they build while the rest of the class waits on the document model.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        public static RectangleF z0itk(RectangleF rect, float centerX, float centerY, float scaleX, float scaleY)
        {
            float left = centerX + (rect.X - centerX) * scaleX;
            float top = centerY + (rect.Y - centerY) * scaleY;
            float right = centerX + (rect.Right - centerX) * scaleX;
            float bottom = centerY + (rect.Bottom - centerY) * scaleY;
            return new RectangleF(left, top, right - left, bottom - top);
        }

        public static Rectangle z0ptk(Point point1, Point point2)
        {
            return z0wtk(point1.X, point1.Y, point2.X, point2.Y);
        }

        public static double z0gyk(double x1, double y1, double x2, double y2, double x, double y, bool limitToSegment)
        {
            if (x1 == x2 && y1 == y2)
            {
                return -1d;
            }
            double distance1 = Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
            double distance2 = Math.Sqrt((x - x2) * (x - x2) + (y - y2) * (y - y2));
            double footX = x1 + (x2 - x1) * distance1 / (distance1 + distance2);
            double footY = y1 + (y2 - y1) * distance1 / (distance1 + distance2);
            if (limitToSegment)
            {
                if (x1 == x2)
                {
                    if ((footY - y1) * (footY - y2) >= 0d)
                    {
                        return -1d;
                    }
                }
                else if ((footX - x1) * (footX - x2) >= 0d)
                {
                    return -1d;
                }
            }
            return Math.Sqrt((x - footX) * (x - footX) + (y - footY) * (y - footY));
        }

        public static System.Drawing.Rectangle z0rtk(System.Drawing.Rectangle rect, int dx, int dy, int mode)
        {
            if (dx == 0 && dy == 0)
            {
                return rect;
            }
            switch (mode)
            {
                case 0:
                    rect.X = rect.X + dx;
                    rect.Width = rect.Width - dx;
                    rect.Y = rect.Y + dy;
                    rect.Height = rect.Height - dy;
                    break;
                case 1:
                    rect.Y = rect.Y + dy;
                    rect.Height = rect.Height - dy;
                    break;
                case 2:
                    rect.Width = rect.Width + dx;
                    rect.Y = rect.Y + dy;
                    rect.Height = rect.Height - dy;
                    break;
                case 3:
                    rect.Width = rect.Width + dx;
                    break;
                case 4:
                    rect.Width = rect.Width + dx;
                    rect.Height = rect.Height + dy;
                    break;
                case 5:
                    rect.Height = rect.Height + dy;
                    break;
                case 6:
                    rect.X = rect.X + dx;
                    rect.Width = rect.Width - dx;
                    rect.Height = rect.Height + dy;
                    break;
                case 7:
                    rect.X = rect.X + dx;
                    rect.Width = rect.Width - dx;
                    break;
                case 8:
                    rect.X = rect.X + dx;
                    rect.Y = rect.Y + dy;
                    break;
            }
            return rect;
        }

        /// <summary>
        /// 根据change的方向, 于原RectangleF内缩放
        /// </summary>
        /// <param name="rctPara">原RectangleF</param>
        /// <param name="dx">x偏移量</param>
        /// <param name="dy">y偏移量</param>
        /// <param name="nMode">缩放方向</param>
        /// <returns></returns>
        public static RectangleF z0atk(RectangleF rctPara, float dx, float dy, int nMode)
        {
            if (dx == 0f && dy == 0f)
            {
                return rctPara;
            }
            switch (nMode)
            {
                case 0:
                    rctPara.X = rctPara.X + dx;
                    rctPara.Width = rctPara.Width - dx;
                    rctPara.Y = rctPara.Y + dy;
                    rctPara.Height = rctPara.Height - dy;
                    break;
                case 1:
                    rctPara.Y = rctPara.Y + dy;
                    rctPara.Height = rctPara.Height - dy;
                    break;
                case 2:
                    rctPara.Width = rctPara.Width + dx;
                    rctPara.Y = rctPara.Y + dy;
                    rctPara.Height = rctPara.Height - dy;
                    break;
                case 3:
                    rctPara.Width = rctPara.Width + dx;
                    break;
                case 4:
                    rctPara.Width = rctPara.Width + dx;
                    rctPara.Height = rctPara.Height + dy;
                    break;
                case 5:
                    rctPara.Height = rctPara.Height + dy;
                    break;
                case 6:
                    rctPara.X = rctPara.X + dx;
                    rctPara.Width = rctPara.Width - dx;
                    rctPara.Height = rctPara.Height + dy;
                    break;
                case 7:
                    rctPara.X = rctPara.X + dx;
                    rctPara.Width = rctPara.Width - dx;
                    break;
                case 8:
                    rctPara.X = rctPara.X + dx;
                    rctPara.Y = rctPara.Y + dy;
                    break;
            }
            return rctPara;
        }

        public static RectangleF z0qtk(PointF[] points)
        {
            if (points == null || points.Length <= 1)
            {
                return RectangleF.Empty;
            }
            float maxX = points[0].X;
            float minX = points[0].X;
            float maxY = points[0].Y;
            float minY = points[0].Y;
            for (int index = 0; index < points.Length; index++)
            {
                if (maxX < points[index].X)
                {
                    maxX = points[index].X;
                }
                if (minX > points[index].X)
                {
                    minX = points[index].X;
                }
                if (maxY < points[index].Y)
                {
                    maxY = points[index].Y;
                }
                if (minY > points[index].Y)
                {
                    minY = points[index].Y;
                }
            }
            return new RectangleF(minX, minY, maxX - minX, maxY - minY);
        }

        public static System.Drawing.Rectangle z0wtk(int x1, int y1, int x2, int y2)
        {
            System.Drawing.Rectangle result = Rectangle.Empty;
            if (x1 < x2)
            {
                result.X = x1;
                result.Width = x2 - x1;
            }
            else
            {
                result.X = x2;
                result.Width = x1 - x2;
            }
            if (y1 < y2)
            {
                result.Y = y1;
                result.Height = y2 - y1;
            }
            else
            {
                result.Y = y2;
                result.Height = y1 - y2;
            }
            if (result.Width < 1)
            {
                result.Width = 1;
            }
            if (result.Height < 1)
            {
                result.Height = 1;
            }
            return result;
        }
    }
}
