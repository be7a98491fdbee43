using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Conversion between document formats.
    /// </summary>
    [ComVisible(false)]
    public static class DocumentFormatConverter
    {
        /// <summary>
        /// True lets the converters find document types by reflection; set by the runtime's start.
        /// </summary>
        public static bool DocumentReflectionEnabled = false;
    }
}
