/*
 * Defines an abstract base for coordinate transforms in which every Point, Size and Rectangle
 * overload forwards to the scalar overload that takes separate x, y or width, height values. A
 * subclass therefore only needs to override the scalar forms to get all the struct forms. Until
 * they are overridden, the scalar forms return Empty values and ContainsPoint returns false.
 * Rectangles are built from a point transform of their location and a size transform of their
 * size, done separately.
 */
namespace zzz
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// 坐标转换对象的基类
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class TransformBase
    {
        /// <summary>
        /// Protected, so only a derived class can create an instance.
        /// </summary>
        protected TransformBase()
        {
        }

        /// <summary>
        /// Forwards to TransformPoint(int, int), so overriding that one method also changes this
        /// overload.
        /// </summary>
        public virtual Point TransformPoint(Point point)
        {
            return this.TransformPoint(point.X, point.Y);
        }

        public virtual PointF TransformPointF(PointF point)
        {
            return this.TransformPointF(point.X, point.Y);
        }

        public virtual PointF UnTransformPointF(PointF point)
        {
            return this.UnTransformPointF(point.X, point.Y);
        }

        public virtual RectangleF UnTransformRectangleF(RectangleF rect)
        {
            // The location and the size are transformed independently, and the size overload is
            // never told the position. For example, (10, 20, 30, 40) becomes UnTransformPointF(10,
            // 20) plus UnTransformSizeF(30, 40).
            return new RectangleF(this.UnTransformPointF(rect.Location), this.UnTransformSizeF(rect.Size));
        }

        public virtual Point UnTransformPoint(Point point)
        {
            return this.UnTransformPoint(point.X, point.Y);
        }

        public virtual Size UnTransformSize(Size size)
        {
            return this.UnTransformSize(size.Width, size.Height);
        }

        public virtual Size TransformSize(Size size)
        {
            return this.TransformSize(size.Width, size.Height);
        }

        public virtual SizeF UnTransformSizeF(SizeF size)
        {
            return this.UnTransformSizeF(size.Width, size.Height);
        }

        public virtual SizeF TransformSizeF(SizeF size)
        {
            return this.TransformSizeF(size.Width, size.Height);
        }

        public virtual Rectangle UnTransformRectangle(Rectangle rect)
        {
            return new Rectangle(this.UnTransformPoint(rect.Location), this.UnTransformSize(rect.Size));
        }

        public virtual RectangleF TransformRectangleF(RectangleF rect)
        {
            // Left and Top are the same values as Location, so this matches the float overload
            // below.
            return new RectangleF(this.TransformPointF(rect.Left, rect.Top), this.TransformSizeF(rect.Width, rect.Height));
        }

        public virtual Rectangle UnTransformRectangle(int x, int y, int width, int height)
        {
            return new Rectangle(this.UnTransformPoint(x, y), this.UnTransformSize(width, height));
        }

        public virtual RectangleF TransformRectangleF(float x, float y, float width, float height)
        {
            return new RectangleF(this.TransformPointF(x, y), this.TransformSizeF(width, height));
        }

        public virtual RectangleF UnTransformRectangleF(float x, float y, float width, float height)
        {
            return new RectangleF(this.UnTransformPointF(x, y), this.UnTransformSizeF(width, height));
        }

        /// <summary>
        /// Every scalar default returns Empty, so a subclass that overrides none of them maps all
        /// input to the origin and a zero size.
        /// </summary>
        public virtual Size UnTransformSize(int width, int height)
        {
            return Size.Empty;
        }

        public virtual Size TransformSize(int width, int height)
        {
            return Size.Empty;
        }

        public virtual SizeF UnTransformSizeF(float width, float height)
        {
            return SizeF.Empty;
        }

        public virtual SizeF TransformSizeF(float width, float height)
        {
            return SizeF.Empty;
        }

        public virtual Point UnTransformPoint(int x, int y)
        {
            return Point.Empty;
        }

        public virtual PointF TransformPointF(float x, float y)
        {
            return PointF.Empty;
        }

        /// <summary>
        /// With the default, no point counts as inside until a subclass overrides this.
        /// </summary>
        public virtual bool ContainsPoint(int x, int y)
        {
            return false;
        }

        public virtual Point TransformPoint(int x, int y)
        {
            return Point.Empty;
        }

        public virtual PointF UnTransformPointF(float x, float y)
        {
            return PointF.Empty;
        }
    }
}
