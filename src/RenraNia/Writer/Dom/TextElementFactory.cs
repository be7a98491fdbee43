using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Settings the document uses for text it creates itself, such as the title of a comment
    /// without one (see DocumentComment.GetTextWithDefaultValue).
    /// </summary>
    [ComVisible(false)]
    public class TextElementFactory
    {
        /// <summary>
        /// Format of dates the document writes as text; null or empty for the default format.
        /// </summary>
        [DefaultValue(null)]
        public string DateFormat { get; set; }
    }
}
