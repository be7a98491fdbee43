using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Dictionary of named entries
    /// </summary>
    internal abstract class PdfDictionaryBase : Dictionary<string, object>
    {
        /// <summary>
        /// Initialization method
        /// </summary>
        protected PdfDictionaryBase()
            : base()
        {
        }
    }
}
