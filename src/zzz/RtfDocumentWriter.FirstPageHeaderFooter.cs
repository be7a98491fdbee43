namespace zzz
{
    using System.Drawing.Drawing2D;

    internal partial class RtfDocumentWriter
    {
        /// <summary>
        /// Opens the first-page header group (RTF headerf); z0wdk() closes it as it closes a
        /// header.
        /// </summary>
        public void z0adk()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
            this.writer.z0ldk("headerf");
        }

        /// <summary>
        /// Opens the first-page footer group (RTF footerf); z0ydk() closes it as it closes a
        /// footer.
        /// </summary>
        public void z0qdk()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
            this.writer.z0ldk("footerf");
        }
    }
}
