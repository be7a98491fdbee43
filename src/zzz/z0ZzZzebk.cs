namespace zzz
{
    /// <summary>
    /// The extra step the host handler z0ZzZzrmk gives the data service (z0xc), run before data
    /// is written into a document (behind licence feature 180). No caller shows work of its own
    /// beyond running and being disposed, so the step changes nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class z0ZzZzebk : z0ZzZzkej
    {
        /// <summary>
        /// Runs the step on the whole document.
        /// </summary>
        public override void z0qn(RenraNia.Writer.Dom.XTextDocument document, string typeName)
        {
        }

        /// <summary>
        /// Runs the step on the given elements of the document.
        /// </summary>
        public override void z0qn(RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Dom.XTextElementList elements)
        {
        }
    }
}
