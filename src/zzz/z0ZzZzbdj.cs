using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Debug output of the application host (WriterAppHost.Debuger, registered in its services):
    /// every message goes to the trace listeners as one line.
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZzbdj
    {
        /// <summary>
        /// Writes the message as one line.
        /// </summary>
        public void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }

        /// <summary>
        /// Writes an information message.
        /// </summary>
        public void WriteInfo(string message)
        {
            this.WriteLine(message);
        }

        /// <summary>
        /// Writes the message (WriteLine under the name the script and data code use).
        /// </summary>
        public void z0ldk(string message)
        {
            this.WriteLine(message);
        }

        /// <summary>
        /// Writes the length of a file that finished loading.
        /// </summary>
        public void DebugLoadFileComplete(int length)
        {
            this.WriteLine(length.ToString(CultureInfo.InvariantCulture));
        }
    }
}
