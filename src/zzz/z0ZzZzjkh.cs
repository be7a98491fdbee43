namespace zzz
{
    /// <summary>
    /// Options and document information of a PDF written by z0ZzZzulh: title, author, and whether
    /// the render buffer was cleared.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class z0ZzZzjkh
    {
        private string title;
        private string author;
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
