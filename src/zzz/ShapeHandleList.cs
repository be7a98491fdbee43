/*
 * Adds nothing to List<ShapeHandle>, so order, duplicates and null entries work as in the base
 * list.
 */
namespace zzz
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ShapeHandleList : List<ShapeHandle>
    {
    }
}
