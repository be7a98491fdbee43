/*
 * Stores an initialized flag, passes a value computed from a text element to a base-class call
 * unless an options check holds, and returns the options through an interface.
 */
#pragma warning disable

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        [System.Runtime.CompilerServices.SpecialName]
        public void z0mb(bool p0)
        {
            this.isInitialized = p0;
        }

        public void z0hdk_jiejie20250110151206(RenraNia.Writer.Dom.XTextElement p0)
        {
            // When this check returns true, the method exits before computing or passing anything.
            if (Options.z0psk())
            {
                return;
            }

            string a = z0wdk(p0);
            base.z0jdk(z0ZzZzvlf.z0mak, a);
            return;
        }

        RenraNia.Writer.Controls.IWebWriterControlOptions z0ZzZznsj.z0zfk()
        {
            return Options;
        }
    }
}
