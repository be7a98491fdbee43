using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Conformance options of a document: the PDF/A part it claims, a flag and a list of names
    /// that a PDF/A document cannot carry.
    /// </summary>
    internal partial class z0ZzZzujh
    {
        private z0ZzZzchh conformance;
        private bool flag;
        private IList<string> names;

        internal z0ZzZzujh()
        {
        }

        /// <summary>
        /// The PDF/A part claimed.
        /// </summary>
        internal z0ZzZzchh z0jdk()
        {
            return conformance;
        }

        internal void z0ldk(z0ZzZzchh value)
        {
            conformance = value;
        }

        /// <summary>
        /// The flag; set together with a PDF/A part, the options are not supported.
        /// </summary>
        internal bool z0kdk()
        {
            return flag;
        }

        internal void z0ldk(bool value)
        {
            flag = value;
        }

        /// <summary>
        /// The names; a non-empty list together with a PDF/A part is not supported.
        /// </summary>
        internal IList<string> z0ldk()
        {
            return names;
        }

        internal void z0zfk(string[] value)
        {
            names = value;
        }
    }
}
