/*
 * Builds a line from z0ZzZzemk.z0sdk and a line ending in this assembly's version inside a
 * state-gated loop, then writes the text to the context's response.
 */
using System;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    internal class ProductInfoCommand13 : WebServerCommand
    {
        public ProductInfoCommand13()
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
            System.Text.StringBuilder xf = null;
            int state = z0ZzZzmvg.z0auk;
            // The builder is made only here, when z0ZzZzmvg.z0auk is 1, 2 or 3; a pass sets state
            // to z0vwj.
            while (state >= 1 && state <= 3)
            {
                xf = new System.Text.StringBuilder();
                xf.AppendLine(z0ZzZzemk.z0sdk());
                string producterName = z0ZzZzbzg.z0mdk + XTextDocument.z0lsk() + z0ZzZzvzg.z0pak + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                xf.AppendLine(producterName);
                state = z0ZzZzmvg.z0vwj;
            }
            // Writes once, after the loop, the text of the last pass.
            context.z0jdk().ResponseWrite(xf.ToString());
        }
    }
}
