// Stands in for the AI service that finds suspicious content in a document (EnableAIForSuspiciousContent),
// which cannot be had here: it reports itself unavailable, so nothing is loaded, checked or released.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZzxfj
    {
        /// <summary>
        /// The service's session, released with z0kdk(z0edk) when the last editor view closes.
        /// </summary>
        internal static object z0edk;

        /// <summary>
        /// Whether the service is available: never here.
        /// </summary>
        internal static bool z0jdk()
        {
            return false;
        }

        /// <summary>
        /// Whether a session is open: never here.
        /// </summary>
        internal static bool z0kdk()
        {
            return false;
        }

        /// <summary>
        /// Releases the session.
        /// </summary>
        internal static void z0kdk(object session)
        {
            z0edk = null;
        }

        /// <summary>
        /// Opens a session: none is opened here.
        /// </summary>
        internal static void z0ldk()
        {
        }

        /// <summary>
        /// The runs of suspicious content in the element: none are found here.
        /// </summary>
        internal static List<XTextElementList> z0ldk(XTextElement element)
        {
            return null;
        }
    }
}
