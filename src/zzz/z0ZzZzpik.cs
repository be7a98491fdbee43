using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The HTML element the document root (DocumentRoot) creates for the tag z0ZzZzigf.z0jqk.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzpik : z0ZzZzoik
    {
        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzigf.z0jqk;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzigf.z0jqk;
        }
    }
}
