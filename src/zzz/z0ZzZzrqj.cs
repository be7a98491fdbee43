using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// One bordered area of a text line: a run of elements of the line that share one border
    /// style, with the bounds the run covers (relative to the content element that owns the line).
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZzrqj
    {
        private readonly XTextElementList _Elements = new XTextElementList();

        private XTextLine _Line = null;

        private RuntimeDocumentContentStyle _Style = null;

        private RectangleF _Bounds = RectangleF.Empty;

        /// <summary>
        /// The elements of the area, in line order.
        /// </summary>
        public XTextElementList z0ldk()
        {
            return this._Elements;
        }

        /// <summary>
        /// Sets the line the area lies in.
        /// </summary>
        public void z0zfk(XTextLine line)
        {
            this._Line = line;
        }

        /// <summary>
        /// Sets the border style of the area.
        /// </summary>
        public void z0zfk(RuntimeDocumentContentStyle style)
        {
            this._Style = style;
        }

        /// <summary>
        /// The border style of the area.
        /// </summary>
        public RuntimeDocumentContentStyle z0zfk()
        {
            return this._Style;
        }

        /// <summary>
        /// Sets the bounds the area covers.
        /// </summary>
        public void z0zfk(RectangleF bounds)
        {
            this._Bounds = bounds;
        }

        /// <summary>
        /// The bounds the area covers.
        /// </summary>
        public RectangleF z0kdk()
        {
            return this._Bounds;
        }
    }

    /// <summary>
    /// The bordered areas of the lines of a content element (see z0ZzZzrqj).
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZztqj : System.Collections.Generic.List<z0ZzZzrqj>
    {
    }
}
