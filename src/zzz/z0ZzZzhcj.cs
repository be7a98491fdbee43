using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Area gathered from rectangles (the selection and protected-content highlight of one line):
    /// the union of every rectangle added.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzhcj
    {
        private RectangleF _Bounds = RectangleF.Empty;
        private bool _IsEmpty = true;

        /// <summary>
        /// Adds a rectangle to the area.
        /// </summary>
        public void z0zfk(float left, float top, float width, float height)
        {
            this.z0zfk(new RectangleF(left, top, width, height));
        }

        /// <summary>
        /// Adds a rectangle to the area.
        /// </summary>
        public void z0zfk(RectangleF rect)
        {
            if (this._IsEmpty)
            {
                this._Bounds = rect;
                this._IsEmpty = false;
            }
            else
            {
                this._Bounds = RectangleF.Union(this._Bounds, rect);
            }
        }

        /// <summary>
        /// Whether nothing was added.
        /// </summary>
        public bool z0zfk()
        {
            return this._IsEmpty;
        }

        /// <summary>
        /// The bounds of everything added; empty when nothing was.
        /// </summary>
        public RectangleF z0ldk()
        {
            return this._Bounds;
        }
    }
}
