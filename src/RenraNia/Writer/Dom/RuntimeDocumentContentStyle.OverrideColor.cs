using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class RuntimeDocumentContentStyle
    {
        /// <summary>
        /// The colour a writer puts the next run in over the style's own text colours (the RTF
        /// exporter sets it to a field's background-text colour and back to Empty); Empty when
        /// none.
        /// </summary>
        public Color z0tdk = Color.Empty;
    }
}
