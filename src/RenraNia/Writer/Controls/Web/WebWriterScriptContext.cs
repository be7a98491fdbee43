namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// What the script command works with while it runs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class WebWriterScriptContext
    {
        /// <summary>
        /// The zipper of the script command's last request.
        /// </summary>
        public static JavaScriptZipper CurrentZipper { get; set; }
    }
}
