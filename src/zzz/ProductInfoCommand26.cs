/*
 * Writes a line from z0ZzZzemk.z0sdk and a line ending in this assembly's version to the context's
 * response, if the start state allows.
 */
using System;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    internal class ProductInfoCommand26 : WebServerCommand
    {
        public ProductInfoCommand26()
        {
        }

        /// <summary>
        /// Returns false for every context.
        /// </summary>
        public override bool z0cp( z0ZzZzyhj context )
        {
            return false;
        }

        public override void z0km( z0ZzZzyhj context )
        {
            int state = z0ZzZzmvg.z0auk;
            // Runs, and writes, only if z0ZzZzmvg.z0auk is 1 or 2; a pass sets state to z0vwj,
            // which decides any repeat.
            while (state == 1 || state == 2)
            {
                System.Text.StringBuilder xf = new System.Text.StringBuilder();
                xf.AppendLine(z0ZzZzemk.z0sdk());
                // Ends with the version of the assembly holding this code, in dotted form.
                string producterName = z0ZzZzbzg.z0mdk + XTextDocument.z0lsk() + z0ZzZzvzg.z0pak + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                xf.AppendLine(producterName);
                context.z0jdk().ResponseWrite(xf.ToString());
                state = z0ZzZzmvg.z0vwj;
            }
        }
    }
}
