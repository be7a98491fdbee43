using System.Drawing;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Draws the parts of an element that the document's renderer (XTextDocument.Render) draws for
    /// every element, its background and its underline, in the render context of the paint
    /// arguments.
    /// </summary>
    [ComVisible(false)]
    public class DocumentContentRender
    {
        private readonly z0ZzZzjwj _Render;

        public DocumentContentRender(z0ZzZzjwj render)
        {
            this._Render = render;
        }

        /// <summary>
        /// Draws the background of the element in the bounds; nothing without a renderer or
        /// outside a renderer's context.
        /// </summary>
        public void DrawBackground(XTextElement element, DocumentPaintEventArgs args, RectangleF bounds)
        {
            z0ZzZzbaj context = args.Context as z0ZzZzbaj;
            if (this._Render != null && context != null)
            {
                this._Render.z0ldk(element, context, bounds);
            }
        }

        /// <summary>
        /// Draws the underline of the element in the bounds, in the color unless the style gives
        /// its own underline color.
        /// </summary>
        public void DrawUnderline(XTextElement element, DocumentPaintEventArgs args, Color color, RectangleF bounds)
        {
            z0ZzZzbaj context = args.Context as z0ZzZzbaj;
            if (this._Render != null && context != null)
            {
                this._Render.z0zfk(element, context, color, bounds);
            }
        }
    }
}
