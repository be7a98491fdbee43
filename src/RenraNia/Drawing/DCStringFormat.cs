using System;
using System.Drawing;

namespace RenraNia.Drawing
{
    /// <summary>
    /// Text layout settings (alignment, line alignment, flags, trimming) under the readable name
    /// the document elements use; the settings themselves are z0ZzZzqvj's.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCStringFormat : zzz.z0ZzZzqvj
    {
        /// <summary>
        /// Near alignment both ways, no flags.
        /// </summary>
        public DCStringFormat()
        {
        }

        /// <summary>
        /// A copy of the settings given.
        /// </summary>
        public DCStringFormat(zzz.z0ZzZzqvj source)
            : base(source)
        {
        }

        /// <summary>
        /// The shared typographic settings (StringFormat.GenericTypographic); read only.
        /// </summary>
        public static zzz.z0ZzZzqvj GenericTypographic
        {
            get { return zzz.z0ZzZzqvj.z0idk; }
        }

        /// <summary>
        /// The StringFormat for these settings; it belongs to this value.
        /// </summary>
        public StringFormat Value
        {
            get { return GetValue(); }
        }
    }
}
