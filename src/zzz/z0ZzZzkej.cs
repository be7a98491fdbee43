using System;

namespace zzz
{
    /// <summary>
    /// An extra step run on a document the web service side reads or writes (made by
    /// z0ZzZzzdj.z0xc(); the base service makes none). It is used once and then disposed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzkej : IDisposable
    {
        /// <summary>
        /// Runs the step on the document for the given elements only; null runs it on the whole
        /// document. Answers the number of elements given a value.
        /// </summary>
        public abstract int z0qn(RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Dom.XTextElementList elements);

        /// <summary>
        /// Releases what the step holds; the base holds nothing.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
