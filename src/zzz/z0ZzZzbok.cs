using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The HTML element the document root (DocumentRoot) creates for the tag z0ZzZzcjf.z0lak.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzbok : z0ZzZzoik
    {
        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzcjf.z0lak;
        }

        /// <summary>
        /// The tag name.
        /// </summary>
        public override string z0ex()
        {
            return z0ZzZzcjf.z0lak;
        }
    }
}
