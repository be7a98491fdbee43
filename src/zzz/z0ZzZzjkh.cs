namespace zzz
{
    /// <summary>
    /// Options and document information of a PDF written by z0ZzZzulh: title, author, producer and
    /// whether page contents are compressed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzjkh
    {
        private string title;
        private string author;
        private string producer;
        private bool compress = true;
        private bool clearCache;

        /// <summary>
        /// Title.
        /// </summary>
        public string z0zfk()
        {
            return title;
        }

        public void z0zfk(string value)
        {
            title = value;
        }

        /// <summary>
        /// Author.
        /// </summary>
        public string z0jdk()
        {
            return author;
        }

        public void z0kdk(string value)
        {
            author = value;
        }

        /// <summary>
        /// Producer.
        /// </summary>
        public string z0hdk()
        {
            return producer;
        }

        public void z0hdk(string value)
        {
            producer = value;
        }

        /// <summary>
        /// Page contents and images without their own encoding are Flate-compressed.
        /// </summary>
        public bool z0gdk()
        {
            return compress;
        }

        public void z0ldk(bool value)
        {
            compress = value;
        }

        /// <summary>
        /// Set when the render buffer is cleared: images already written are not looked up again.
        /// </summary>
        public void z0zfk(bool value)
        {
            clearCache = value;
        }

        public bool z0sdk()
        {
            return clearCache;
        }
    }
}
