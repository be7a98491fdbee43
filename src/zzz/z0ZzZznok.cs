using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The HTML element the document root (DocumentRoot) creates for the tag z0ZzZzqff.z0ldk.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZznok : z0ZzZzoik
    {
        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzqff.z0ldk;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzqff.z0ldk;
        }
    }
}
