using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The HTML element the document root (DocumentRoot) creates for the tag z0ZzZzqkf.z0tdk.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzfik : z0ZzZzoik
    {
        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzqkf.z0tdk;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzqkf.z0tdk;
        }
    }
}
