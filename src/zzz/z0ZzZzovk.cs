/*
 * Handles its command by ignoring the request and answering through the base z0zfk with an empty
 * result and error text, a false flag and true.
 */
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    internal class z0ZzZzovk : WebServerCommand
    {
        public override void z0km(z0ZzZzyhj context)
        {
            this.z0zfk(context.z0jdk(), "", "", false, true);
        }

        private static readonly string CommandName = z0ZzZzugf.z0ddk;
        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }
}
