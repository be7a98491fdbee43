using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class DocumentContentStyle
    {
        /// <summary>
        /// Width a markup style gives a table cell; negative when it gives none.
        /// </summary>
        internal new float z0fak = -1f;

        /// <summary>
        /// Height a markup style gives a table cell; negative when it gives none.
        /// </summary>
        internal float z0psk = -1f;

        /// <summary>
        /// Sets the text colour back to its default (black).
        /// </summary>
        internal void z0bak()
        {
            this.Color = Color.Black;
        }

        /// <summary>
        /// Applies the underline style (text of an input field read from HTML is underlined).
        /// </summary>
        internal void z0oak()
        {
            this.Underline = true;
        }
    }
}
