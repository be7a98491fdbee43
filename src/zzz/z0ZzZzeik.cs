using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The HTML element the document root (DocumentRoot) creates for the tag z0ZzZzilf.z0pdk.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzeik : z0ZzZzoik
    {
        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzilf.z0pdk;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzilf.z0pdk;
        }
    }
}
