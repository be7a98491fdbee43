using System.Collections.Generic;
using RenraNia.Writer.Commands;

namespace zzz
{
    /// <summary>
    /// A list of editor commands.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzstj : List<WriterCommand>
    {
        /// <summary>
        /// Appends a command.
        /// </summary>
        public void z0zfk(WriterCommand command)
        {
            this.Add(command);
        }
    }
}
