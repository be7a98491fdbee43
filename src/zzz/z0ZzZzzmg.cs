using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 消息框。Shows a licence message to the user.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzzmg
    {
        /// <summary>
        /// Shows text p2 with title p1 over owner p0 (a window, or null); p3 shows it as a warning.
        /// </summary>
        public static DialogResult z0zfk(object p0, string p1, string p2, bool p3)
        {
            MessageBoxIcon icon = p3 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            IWin32Window owner = p0 as IWin32Window;
            if (owner != null)
            {
                return MessageBox.Show(owner, p2, p1, MessageBoxButtons.OK, icon);
            }
            return MessageBox.Show(p2, p1, MessageBoxButtons.OK, icon);
        }
    }
}
