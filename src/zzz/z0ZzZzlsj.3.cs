using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// Measures the elements again on the document's own canvas (see z0zfk with a canvas).
        /// </summary>
        internal static void z0kdk(XTextDocument document, XTextElementList elements, bool includeChildren)
        {
            if (document == null)
            {
                return;
            }
            using (DCGraphics graphics = document.CreateGraphics())
            {
                z0zfk(graphics, document, elements, includeChildren);
            }
        }
    }
}
