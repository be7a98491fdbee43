using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace RenraNia.Common
{
    /// <summary>
    /// Runs work on a named background thread.
    /// </summary>
    [ComVisible(false)]
    public static class BackgroundThreadHelper
    {
        /// <summary>
        /// Starts action on a new background thread of that name and returns the thread.
        /// </summary>
        public static Thread Start(string name, Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            Thread thread = new Thread(new ThreadStart(action));
            thread.IsBackground = true;
            thread.Name = name;
            thread.Start();
            return thread;
        }
    }
}
