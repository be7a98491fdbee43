/*
 * Adapts a delegate into a writer command: Execute forwards to Handler, with the command itself as
 * sender and the given args, and does nothing while Handler is null.
 */
namespace zzz
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using RenraNia.Writer.Commands;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class DelegateWriterCommand : WriterCommand
    {
        public WriterCommandEventHandler Handler = null;

        public override void Execute(WriterCommandEventArgs args)
        {
            if (this.Handler != null)
            {
                this.Handler(this, args);
            }
        }

        public DelegateWriterCommand()
        {
        }

        public DelegateWriterCommand(string name, WriterCommandEventHandler handler)
        {
            this.Name = name;
            this.Handler = handler;
        }
    }
}
