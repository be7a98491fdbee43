using System;

namespace RenraNia.Writer.Security
{
    internal partial class DocumentStyleImportContext
    {
        /// <summary>
        /// The context holds no resources of its own, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
