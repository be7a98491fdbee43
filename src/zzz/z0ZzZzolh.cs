/*
 * Draws onto a renderer that a page context supplies, while keeping GDI+-style drawing state: a
 * world transform matrix, an optional clip geometry, a page unit and a current color.
 * Initialization closes any open renderer, clamps the page size, gets a new renderer from the page
 * context and sets the clip to the page rectangle. Each drawing call skips fully transparent solid
 * brushes, throws if no renderer is open, and runs its renderer work through z0zfk(action), which
 * applies the clip and any non-identity transform first. State can be saved to an opaque object
 * and restored, and a stack holds cloned matrices for later multiplication. Closing passes the
 * renderer to the page context unless cancelled, and disposal closes both and disposes images made
 * while converting indexed bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    /// <summary>
    /// Abstract drawning graphics
    /// <para>绘图用的抽象图像</para>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzhth : IDisposable
    {
        /// <summary>
        /// Disposal hook; Dispose passes true, which lets the override close the renderer and page
        /// context as well as clearing temporary images.
        /// </summary>
        protected abstract void z0ij(bool disposing);
        public void Dispose()
        {
            z0ij(true);
        }
    }

    /// <summary>
    /// Drawning graphics
    /// <para>绘图用的抽象图像</para>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzolh : z0ZzZzhth
    {
        /// <summary>
        /// Null until initialization creates it and null again after closing; drawing methods call
        /// z0jdk so that they throw rather than use a null renderer.
        /// </summary>
        private z0ZzZzioh renderer = null;
        /// <summary>
        /// Renderer
        /// <para>绘制器</para>
        /// </summary>
        internal z0ZzZzioh z0zfk()
        {
            return renderer;
        }

        /// <summary>
        /// Holds the size after clamping in initialization, not the size the caller asked for.
        /// </summary>
        private System.Drawing.SizeF pageSize;

        /// <summary>
        /// Page size
        /// <para>页面大小</para>
        /// </summary>
        protected System.Drawing.SizeF z0adk()
        {
            return pageSize;
        }

        /// <summary>
        /// Created by the constructor as identity; closing a renderer, drawing, saving state and
        /// changing the unit all use it.
        /// </summary>
        private System.Drawing.Drawing2D.Matrix transform = null;

        /// <summary>
        /// Drawing graphics on a page context
        /// <para>在纸张属性上绘图</para>
        /// </summary>
        protected z0ZzZzolh(z0ZzZzulh pageContext)
        {
            this.pageContext = pageContext;
            this.transform = new System.Drawing.Drawing2D.Matrix();
        }

        /// <summary>
        /// z0ldk and z0idk return the live matrix rather than a copy, so changing the returned
        /// matrix changes how later drawing is transformed.
        /// </summary>
        internal System.Drawing.Drawing2D.Matrix z0ldk()
        {
            return transform;
        }

        /// <summary>
        /// Get world transform
        /// <para>获取当前图像的世界坐标变换</para>
        /// </summary>
        public System.Drawing.Drawing2D.Matrix z0idk()
        {
            return transform;
        }

        /// <summary>
        /// Set world transform
        /// <para>设置当前图像的世界坐标变换</para>
        /// </summary>
        public void z0zfk(System.Drawing.Drawing2D.Matrix value)
        {
            // The matrix is kept by reference, so later changes the caller makes to it apply to
            // this object's drawing too.
            transform = value;
        }

        /// <summary>
        /// Created on first use by image drawing when an indexed-format image is converted;
        /// ClearTempImages disposes every image in it and sets it back to null.
        /// </summary>
        private List<System.Drawing.Image> tempImages = null;
        /// <summary>
        /// Supplies the color for the image overload that takes no color, and is captured and
        /// restored along with the rest of the graphics state.
        /// </summary>
        private System.Drawing.Color currentColor = System.Drawing.Color.Black;

        /// <summary>
        /// Makes z0kdk run its closing work once; Dispose and z0fdk both go through z0kdk, so a
        /// second call returns early.
        /// </summary>
        private bool disposed = false;

        private System.Drawing.GraphicsUnit pageUnit = System.Drawing.GraphicsUnit.Document;

        /// <summary>
        /// Current graphics unit
        /// <para>当前使用的坐标单位</para>
        /// </summary>
        public System.Drawing.GraphicsUnit z0gdk()
        {
            return pageUnit;
        }

        /// <summary>
        /// Set current graphics unit
        /// <para>设置当前使用的坐标单位</para>
        /// </summary>
        public void z0zfk(System.Drawing.GraphicsUnit value)
        {
            // The clip is adjusted before the unit is stored, so TransformClipForUnit still sees
            // the old unit as pageUnit.
            TransformClipForUnit(value);
            // Stored only after TransformClipForUnit has run, because that method computes its
            // scale from the old pageUnit and the new unit together.
            pageUnit = value;
            if (renderer != null)
            {
                // The factor from DpiHelper.z0ldk for the new unit goes to the renderer for both
                // axes; with no open renderer only the stored unit and the clip change.
                float r = DpiHelper.z0ldk(pageUnit);
                renderer.z0ldk(r, r);
            }
        }

        /// <summary>
        /// Null means no clipping: z0zfk(action) applies the clip only when this is set, and z0edk
        /// then returns an empty rectangle.
        /// </summary>
        private ClipGeometry clip = null;
        /// <summary>
        /// Clip region
        /// <para>裁剪区域</para>
        /// </summary>
        internal ClipGeometry z0ddk()
        {
            return clip;
        }

        internal void z0zfk(ClipGeometry value)
        {
            clip = value;
        }

        /// <summary>
        /// Set by the constructor and cleared by z0kdk or z0fdk; disposal only closes things while
        /// it is still set.
        /// </summary>
        private z0ZzZzulh pageContext = null;

        /// <summary>
        /// Page setting
        /// <para>纸张属性</para>
        /// </summary>
        public z0ZzZzulh z0udk()
        {
            return pageContext;
        }

        internal z0ZzZzulh z0hdk()
        {
            return pageContext;
        }

        /// <summary>
        /// When true, initialization calls pageContext.z0ldk before asking for a new renderer.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool resetPage = false;

        internal void z0ldk(bool value)
        {
            resetPage = value;
        }

        internal bool z0wdk()
        {
            return resetPage;
        }


        /// <summary>
        /// Initialize
        /// <para>初始化</para>
        /// </summary>
        /// <param name="size"></param>
        /// <param name="level"></param>
        public void z0zfk(System.Drawing.SizeF size, int level)
        {
            // The public overload always uses the factor DpiHelper.z0ldk gives for
            // GraphicsUnit.Document as image scale and passes readOnly as true.
            this.z0zfk(size, level, DpiHelper.z0ldk(GraphicsUnit.Document), true);
        }
        /// <summary>
        /// Initialize
        /// <para>初始化</para>
        /// </summary>
        internal void z0zfk(System.Drawing.SizeF size1, int level, float imageScale, bool readOnly)
        {
            // Closes any open renderer without cancelling, so it is passed to the page context
            // before the new one replaces it; with no renderer this does nothing.
            this.z0zfk(false);
            if (this.z0wdk())
            {
                pageContext.z0ldk();
            }
            // Both dimensions are capped at a limit that z0ZzZzddf.z0lak computes from 14400, the
            // point factor and imageScale; if the limit came to 1000, a size of 800 by 1500 would
            // become 800 by 1000.
            float mag = z0ZzZzddf.z0lak(14400f, DpiHelper.z0ldk(GraphicsUnit.Point), imageScale);
            size1 = new SizeF(Math.Min(mag, size1.Width), Math.Min(mag, size1.Height));
            renderer = pageContext.z0zfk(size1, level, imageScale, readOnly);
            // Resets the clip to the whole clamped page; if a renderer was open, the close above
            // has just reset the transform to identity.
            this.z0zfk(new RectangleF(PointF.Empty, size1));
            pageSize = size1;
        }

        /// <summary>
        /// Close current renderer
        /// <para>关闭当前绘制器</para>
        /// </summary>
        internal virtual void z0zfk(bool cancel = false)
        {
            // With no renderer this returns at once, leaving the transform and transform stack as
            // they are.
            if (renderer == null)
            {
                return;
            }
            // Resets the transform to identity and disposes every saved matrix, so no transform
            // state carries over to the next renderer.
            z0ydk();
            foreach (Matrix m in transformStack)
            {
                m.Dispose();
            }
            transformStack.Clear();
            // A cancelled close skips passing the renderer to the page context, but the renderer
            // is still disposed and cleared either way.
            if (!cancel)
            {
                pageContext.z0zfk(renderer);
            }
            renderer.Dispose();
            renderer = null;
        }

        /// <summary>
        /// Dispose drawning graphics
        /// <para>释放绘制图像</para>
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            // The renderer, page context and transform are handled only when disposing and the
            // context is still set; temporary images are cleared on every call.
            if (disposing)
            {
                if (pageContext != null)
                {
                    this.z0kdk(false);
                    transform.Dispose();
                }
            }
            this.ClearTempImages();
        }

        /// <summary>
        /// Close renderer and page setting
        /// <para>关闭绘制器和纸张属性</para>
        /// </summary>
        internal void z0kdk(bool cancel = false)
        {
            // Setting the flag before the work begins means that any later call returns at once,
            // even if this call fails partway through.
            if (disposed)
            {
                return;
            }
            disposed = true;
            // The renderer is closed before the page context, because the close passes the
            // renderer to pageContext.z0zfk.
            this.z0zfk(cancel);
            if (pageContext == null)
            {
                return;
            }
            pageContext.z0zfk(cancel);
            pageContext.Dispose();
            pageContext = null;
        }

        private void ClearTempImages()
        {
            if (tempImages != null)
            {
                foreach (Image img in tempImages)
                {
                    img.Dispose();
                }
                tempImages.Clear();
                tempImages = null;
            }
        }

        /// <summary>
        /// Clear render buffer
        /// <para>清除缓存</para>
        /// </summary>
        public void z0qdk()
        {
            // With a page context, passes true to z0zfk on the object that pageContext.z0jdk
            // returns; temporary images are cleared with or without a context.
            if (pageContext != null)
            {
                pageContext.z0jdk().z0zfk(true);
            }
            this.ClearTempImages();
        }
        /// <summary>
        /// Dispose object
        /// <para>释放对象</para>
        /// </summary>
        public void z0fdk()
        {
            // Closes with cancel set, so the renderer is not passed to the page context, then
            // clears both references.
            this.z0kdk(true);
            renderer = null;
            pageContext = null;
        }
        /// <summary>
        /// Reset matrix
        /// <para>重设矩阵</para>
        /// </summary>
        internal void z0ydk()
        {
            transform.Reset();
        }
        /// <summary>
        /// Translate matrix
        /// <para>平移矩阵</para>
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <param name="order"></param>
        internal void z0zfk(float dx, float dy, MatrixOrder order)
        {
            // The order decides whether the translation is applied before or after the existing
            // transform, the same as for the rotation below.
            transform.Translate(dx, dy, order);
        }
        /// <summary>
        /// Rotate matrix
        /// <para>旋转矩阵</para>
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="order"></param>
        internal void z0zfk(float angle, MatrixOrder order)
        {
            transform.Rotate(angle, order);
        }
        /// <summary>
        /// Multiply matrix by saved matrix
        /// <para>与保存的矩阵相乘</para>
        /// </summary>
        /// <param name="order"></param>
        /// <param name="pop"></param>
        internal void z0zfk(MatrixOrder order, bool pop)
        {
            // Popping removes the saved matrix and disposes it after use, while peeking leaves it
            // on the stack for reuse; either throws InvalidOperationException when the stack is
            // empty.
            Matrix t1 = pop ? transformStack.Pop() : transformStack.Peek();
            transform.Multiply(t1, order);
            if (pop)
                t1.Dispose();
        }

        /// <summary>
        /// Filled only by z0sdk; closing the renderer disposes and clears every entry.
        /// </summary>
        private readonly Stack<Matrix> transformStack = new Stack<Matrix>();

        internal void z0sdk()
        {
            // Pushes a clone so that later changes to the transform leave the saved matrix as it
            // was.
            transformStack.Push(transform.Clone());
        }

        #region Graphics state
        /// <summary>
        /// Snapshot of unit, transform, clip and color that z0tdk returns as an opaque object.
        /// </summary>
        private sealed class GraphicsState
        {
            private System.Drawing.Color color;
            private ClipGeometry clip;
            private System.Drawing.Drawing2D.Matrix transform;
            private System.Drawing.GraphicsUnit unit;

            public void Restore(z0ZzZzolh value)
            {
                value.pageUnit = unit;
                // Restore assigns the snapshot's own matrix and clip instances, so later changes
                // after a restore also alter this snapshot.
                value.transform = transform;
                value.clip = clip;
                value.currentColor = color;
            }
            /// <summary>
            /// New
            /// </summary>
            /// <param name="graphics"></param>
            public GraphicsState(z0ZzZzolh graphics)
            {
                // The transform and clip are cloned when the state is saved, so drawing done after
                // saving does not alter the snapshot.
                unit = graphics.pageUnit;
                if (graphics.transform != null)
                    transform = graphics.transform.Clone();
                if (graphics.clip != null)
                    clip = graphics.clip.Clone();
                color = graphics.currentColor;
            }
        }
        /// <summary>
        /// Save the current Graphics state.<br />
        /// The return value is a Object that contains that state.<br />
        /// <para>保存当前Graphics的状态.<br />
        /// 返回值是一个包含了该状态的Object.</para>
        /// </summary>
        public object z0tdk()
        {
            return new GraphicsState(this);
        }
        /// <summary>
        /// Restore the specified Graphics state.<br />
        /// <para>恢复指定的·Object·状态.<br />
        /// 前提是该 Object 表示一个以前保存的图形状态.</para>
        /// </summary>
        /// <param name="state">Returned from Save method.</param>
        public void z0zfk(object state)
        {
            // Any object that z0tdk did not create, including null, is ignored without an error.
            GraphicsState t1 = state as GraphicsState;
            if (t1 != null)
                t1.Restore(this);
        }
        #endregion

        private void TransformClipForUnit(GraphicsUnit unit)
        {
            // With no clip there is nothing to adjust for the unit change.
            if (clip == null) return;
            // n1 is the ratio of the DpiHelper.z0zfk values for the new and old unit; values of
            // 300 and 100 would give 3.
            float n1 = DpiHelper.z0zfk(unit) / DpiHelper.z0zfk(pageUnit);
            using (Matrix t1 = transform.Clone())
            {
                using (Matrix t2 = new Matrix(n1, 0, 0, n1, 0, 0))
                {
                    // GDI+ Prepend puts the transform first, so t2 maps a point through the
                    // transform and then scales it by n1.
                    t2.Multiply(t1, MatrixOrder.Prepend);
                    t1.Invert();
                    // Appending the inverse makes the full mapping transform, scale by n1, then
                    // map back, so the scaling happens in transformed space while the result is in
                    // local space.
                    t2.Multiply(t1, MatrixOrder.Append);
                    clip.Transform(t2);
                }
            }
        }

        /// <summary>
        /// Bounds of current clip region
        /// <para>当前剪裁区域的边界</para>
        /// </summary>
        public System.Drawing.RectangleF z0edk()
        {
            // The bounds come back in local coordinates, because the clip maps its points through
            // the inverse of the current transform.
            return clip != null ? clip.GetLocalBounds(transform) : System.Drawing.RectangleF.Empty;
        }

        /// <summary>
        /// Subclasses can override this; the image drawing below uses it as the first test for the
        /// colored image path.
        /// </summary>
        protected virtual bool z0rdk()
        {
            return true;
        }

        /// <summary>
        /// Set current clip information
        /// <para>设置当前的剪裁信息</para>
        /// </summary>
        public void z0zfk(System.Drawing.RectangleF value)
        {
            // RectangleF.IsEmpty is true whenever the width or height is zero or negative, so such
            // a rectangle removes clipping.
            if (value.IsEmpty)
            {
                clip = null;
            }
            else if (!(clip is RectangleClipGeometry) || ((RectangleClipGeometry)clip).Rect != value)
            {
                // A new clip is built with the current transform unless the clip is already a
                // rectangle clip with an equal Rect, in which case it is kept.
                clip = ClipGeometry.Create(value, transform);
            }
        }

        /// <summary>
        /// Run drawing action with current clip and transform
        /// <para>在当前剪裁区域和坐标变换下执行绘制</para>
        /// </summary>
        internal void z0zfk(z0ZzZzzzj action)
        {
            // Every action runs between renderer.z0hdk and renderer.z0wdk, with the clip applied
            // first.
            renderer.z0hdk();
            if (clip != null) clip.Apply(renderer);
            bool transformed = transform.IsIdentity == false;
            // An identity transform is not sent; otherwise the six Matrix.Elements values (m11,
            // m12, m21, m22, dx, dy) go to the renderer in that order.
            if (transformed)
            {
                float[] elements = transform.Elements;
                renderer.z0ldk(new z0ZzZztfh(
                    elements[0], elements[1],
                    elements[2], elements[3],
                    elements[4], elements[5]));
            }
            action();
            renderer.z0wdk();
        }

        /// <summary>
        /// Check renderer
        /// <para>检查绘制器</para>
        /// </summary>
        protected void z0jdk()
        {
            // Throws with the message from z0ZzZzogf.z0zdk.
            if (renderer == null)
                throw new Exception(z0ZzZzogf.z0zdk);
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="pen"></param>
        /// <param name="points"></param>
        public void z0zfk(System.Drawing.Pen pen, PointF[] points)
        {
            // The visibility test comes before the renderer check, so drawing with a fully
            // transparent solid pen returns quietly even when no renderer is open.
            if (z0zfk(pen.Brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(pen);
                    renderer.z0ldk(points);
                });
            }
        }
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="pen"></param>
        /// <param name="rect"></param>
        public void z0zfk(System.Drawing.Pen pen, System.Drawing.RectangleF rect)
        {
            if (z0zfk(pen.Brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(pen);
                    renderer.z0hdk(rect);
                });
            }
        }
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="pen"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void z0zfk(System.Drawing.Pen pen, float x, float y, float width, float height)
        {
            if (z0zfk(pen.Brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(pen);
                    renderer.z0ldk(x, y, width, height);
                });
            }
        }
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="pen"></param>
        /// <param name="rect"></param>
        public void z0ldk(System.Drawing.Pen pen, System.Drawing.RectangleF rect)
        {
            if (z0zfk(pen.Brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(pen);
                    renderer.z0jdk_jiejie20250110151206(rect);
                });
            }
        }
        /// <summary>
        /// 填充
        /// </summary>
        /// <param name="brush"></param>
        /// <param name="rect"></param>
        public void z0zfk(System.Drawing.Brush brush, System.Drawing.RectangleF rect)
        {
            if (z0zfk(brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(brush);
                    renderer.z0fdk(rect);
                });
            }
        }
        /// <summary>
        /// 填充
        /// </summary>
        /// <param name="brush"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void z0zfk(System.Drawing.Brush brush, float x, float y, float width, float height)
        {
            // Goes through the rectangle overload, so the same transparency test and renderer
            // check apply.
            this.z0zfk(brush, new RectangleF(x, y, width, height));
        }

        /// <summary>
        /// 检查是否为可视画刷
        /// </summary>
        protected static bool z0zfk(System.Drawing.Brush brush)
        {
            System.Drawing.SolidBrush t1 = brush as System.Drawing.SolidBrush;
            // Only a SolidBrush whose alpha is zero counts as invisible; every other brush type is
            // treated as visible.
            return t1 == null || t1.Color.A != 0;
        }

        protected static void z0zfk(string message)
        {
            // Throws NotSupportedException only when z0ZzZzbkh.z0zfk() returns true; otherwise the
            // call returns without effect.
            if (z0ZzZzbkh.z0zfk())
                throw new NotSupportedException(message);
        }

        /// <summary>
        /// 填充
        /// </summary>
        /// <param name="brush"></param>
        /// <param name="rect"></param>
        public void z0ldk(System.Drawing.Brush brush, System.Drawing.RectangleF rect)
        {
            if (z0zfk(brush))
            {
                z0jdk();
                this.z0zfk(() =>
                {
                    renderer.z0ldk(brush);
                    renderer.z0ldk(rect);
                });
            }
        }

        /// <summary>
        /// 绘制图片时使用的颜色
        /// </summary>
        private Color AdjustImageColor(Color color)
        {
            // Transparent when pageContext.z0kdk() is true; otherwise the color is kept unless
            // z0ZzZzddf.z0htk reports it, in which case White is used.
            return pageContext.z0kdk() ? Color.Transparent : !z0ZzZzddf.z0htk(color) ? color : Color.White;
        }

        /// <summary>
        /// 绘制图片
        /// </summary>
        public void z0zfk(Image image, RectangleF rect, Byte[] data)
        {
            this.z0zfk(image, rect, currentColor, data);
        }

        internal void z0zfk(Image p0, RectangleF p1, Color p2, Byte[] p3)
        {
            // Indexed images are drawn onto a new Bitmap cleared to transparent, encoded as JPEG
            // and loaded again before they are drawn.
            if (p0.PixelFormat == PixelFormat.Indexed
                || p0.PixelFormat == PixelFormat.Format1bppIndexed
                || p0.PixelFormat == PixelFormat.Format4bppIndexed
                || p0.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                using (var tmp = new Bitmap(p0.Width, p0.Height))
                {
                    using (Graphics g1 = Graphics.FromImage(tmp))
                    {
                        g1.Clear(System.Drawing.Color.Transparent);
                        g1.DrawImageUnscaled(p0, 0, 0);
                    }
                    using (MemoryStream stream = new MemoryStream())
                    {
                        tmp.Save(stream, ImageFormat.Jpeg);
                        // The image decodes its own copy of the encoded data: it reads its stream
                        // for as long as it lives, and this stream is closed below.
                        tmp.Dispose();
                        // The reloaded image is added to tempImages so that it stays alive until
                        // ClearTempImages disposes it.
                        Image image = Image.FromStream(new MemoryStream(stream.ToArray()));
                        if (tempImages == null)
                        {
                            tempImages = new List<Image>();
                        }
                        tempImages.Add(image);
                        // Caller data is replaced with the JPEG bytes only when some was passed,
                        // so the data sent on matches the converted image; the caller's array
                        // itself is not changed.
                        if (p3 != null)
                        {
                            p3 = stream.ToArray();
                        }
                        p0 = image;
                        stream.Close();
                    }
                }
            }

            // The renderer is checked after any conversion, so a closed renderer still throws here
            // even though a temporary image has been made.
            z0jdk();
            bool useColor;
            // Colored path when z0rdk and pageContext.z0zfk() are both true; otherwise not colored
            // when pageContext.z0kdk() is true or the image is not a Bitmap, for instance a
            // Metafile; otherwise z0ZzZzalh.z0kdk on the pixel format and PixelFormat.Alpha
            // decides.
            if (this.z0rdk() && this.z0hdk().z0zfk())
            {
                useColor = true;
            }
            else if (this.pageContext.z0kdk() || (p0 is Bitmap) == false)
            {
                useColor = false;
            }
            else
            {
                useColor = z0ZzZzalh.z0kdk(p0.PixelFormat, PixelFormat.Alpha);
            }
            if (useColor)
            {
                // The color is worked out once, before the action, from the given color through
                // AdjustImageColor.
                Color color = this.AdjustImageColor(p2);
                this.z0zfk(() =>
                {
                    this.renderer.z0ldk(this.pageContext.z0zfk(p0, color, p3), p1);
                });
            }
            else
            {
                this.z0zfk(() =>
                {
                    this.renderer.z0ldk(this.pageContext.z0zfk(p0, p3), p1);
                });
            }
        }
    }
}
