using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The body element of an HTML document (DocumentRoot), tag z0ZzZzszg.z0rdk.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzrik : z0ZzZzoik
    {
        /// <summary>
        /// Whether the body tag stood in the HTML text (false for a body the document made itself).
        /// </summary>
        private bool fromSource;

        /// <summary>
        /// Sets whether the body tag stood in the HTML text.
        /// </summary>
        public void z0zfk(bool value)
        {
            this.fromSource = value;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzszg.z0rdk;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzszg.z0rdk;
        }
    }
}
