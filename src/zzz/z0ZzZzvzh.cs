using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Hands out the handler the editor view posts to a window's thread for a type (with the
    /// window and no event data as its arguments).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZzvzh
    {
        /// <summary>
        /// The handler for a type: no handler is registered for any type, so an EventHandler
        /// that does nothing is given; posting it runs nothing.
        /// </summary>
        internal static Delegate z0ldk(Type type)
        {
            return new EventHandler(Ignore);
        }

        private static void Ignore(object sender, EventArgs e)
        {
        }
    }
}
