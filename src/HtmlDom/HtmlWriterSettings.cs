namespace HtmlDom
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Options for writing nodes as XML, one set per thread.
    /// </summary>
    [ComVisible(false)]
    internal class HtmlWriterSettings
    {
        [ThreadStatic]
        private static HtmlWriterSettings current;

        /// <summary>
        /// The settings of the calling thread, made with default values on first use.
        /// </summary>
        public static HtmlWriterSettings GetCurrent()
        {
            if (current == null)
            {
                current = new HtmlWriterSettings();
            }
            return current;
        }

        /// <summary>
        /// Write comments as elements (CDATA inside) instead of XML comments.
        /// </summary>
        public bool ConvertComments { get; set; }

        /// <summary>
        /// With ConvertComments on, keep the converted comments; otherwise they are dropped.
        /// </summary>
        public bool KeepConvertedComments { get; set; }
    }
}
