using System.Diagnostics;

namespace zzz
{
    /// <summary>
    /// The debugger service of the host (WriterAppHost.Debuger): writes trace lines of scripts,
    /// file loads and errors to the trace listeners.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzbdj
    {
        public z0ZzZzbdj()
        {
        }

        /// <summary>
        /// Writes a trace message.
        /// </summary>
        public void z0ldk(string message)
        {
            Trace.WriteLine(message);
        }

        /// <summary>
        /// Writes a line.
        /// </summary>
        public void WriteLine(string text)
        {
            Trace.WriteLine(text);
        }

        /// <summary>
        /// Writes an information line.
        /// </summary>
        public void WriteInfo(string text)
        {
            Trace.WriteLine(text);
        }

        /// <summary>
        /// Writes the length in bytes of a file whose content was loaded.
        /// </summary>
        public void DebugLoadFileComplete(int length)
        {
            Trace.WriteLine(length);
        }
    }
}
