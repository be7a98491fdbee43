/*
 * Writes a line from z0ZzZzemk.z0sdk, then a line of static parts joined with this assembly's
 * version, to the context's response.
 */
using System;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    internal class ProductInfoCommand12 : WebServerCommand
    {
        public ProductInfoCommand12()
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
            System.Text.StringBuilder xf = new System.Text.StringBuilder();
            xf.AppendLine(z0ZzZzemk.z0sdk());
            // Version.ToString gives the assembly version in dotted form.
            string producterName = z0ZzZzbzg.z0mdk + XTextDocument.z0lsk() + z0ZzZzvzg.z0pak + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            xf.AppendLine(producterName);
            context.z0jdk().ResponseWrite(xf.ToString());
        }
    }
}
