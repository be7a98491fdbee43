// Stands in for the Windows shell's drag image helper (the IDragSourceHelper COM object), which
// cannot be had here: no drag image is set, and the drag runs with the default cursor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class DragImageHelper
    {
        /// <summary>
        /// Sets the drag image of the data object from a picture of the window at a point of it.
        /// </summary>
        internal static void InitializeFromWindow(IntPtr window, Point point, IDataObject dataObject)
        {
        }
    }
}
