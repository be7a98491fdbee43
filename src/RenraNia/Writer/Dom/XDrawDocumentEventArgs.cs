using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Arguments of the layout-mode drawing of an element (__LDraw) and of the computing of the
    /// bounds of its parts: the part of the view drawn, its scale and the view options.
    /// </summary>
    [ComVisible(false)]
    public class XDrawDocumentEventArgs : EventArgs
    {
        /// <summary>
        /// The part of the view being drawn.
        /// </summary>
        public RectangleF ViewBounds { get; set; }

        /// <summary>
        /// Document units in one pixel of the view.
        /// </summary>
        public float UnitsPerPixel { get; set; }

        /// <summary>
        /// View options of the document drawn.
        /// </summary>
        public DocumentViewOptions ViewOptions { get; set; }
    }
}
