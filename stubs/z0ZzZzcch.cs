// Stands in for the program that receives the editor view's text messages (sent as bytes to its
// window with WM_COPYDATA), which does not run here: nothing is sent.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZzcch
    {
        /// <summary>
        /// Sends the bytes of a message from the control's window: no receiver runs here.
        /// </summary>
        internal static void z0zfk(Control control, byte[] data)
        {
        }
    }
}
