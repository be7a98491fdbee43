using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer
{
    /// <summary>
    /// The web part's runtime environment.
    /// </summary>
    [ComVisible(false)]
    internal static class WebRuntimeEnvironment
    {
        /// <summary>
        /// Makes sure the web part's work directory exists; safe to call on every start.
        /// </summary>
        public static void Prepare()
        {
            Tools.TempDirectory.Init();
        }
    }
}
