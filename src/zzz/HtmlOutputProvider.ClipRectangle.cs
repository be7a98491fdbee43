/*
 * Returns the provider's stored clip rectangle through a parameterless getter method.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        [SpecialName]
        public RectangleF z0jdk()
        {
            // RectangleF is a struct, so callers get a copy and cannot change the field through
            // it.
            return this.clipRectangle;
        }
    }
}
