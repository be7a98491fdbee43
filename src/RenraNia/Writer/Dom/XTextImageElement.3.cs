namespace RenraNia.Writer.Dom
{
    public partial class XTextImageElement
    {
        /// <summary>
        /// Whether the HTML writer writes the image's native source instead of its data; nothing in
        /// the library sets it, so images are written from their data.
        /// </summary>
        internal new bool z0rdk()
        {
            return false;
        }
    }
}
