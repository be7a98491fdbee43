using System;
using System.IO.Compression;

namespace zzz
{
    /// <summary>
    /// One entry of a zip archive read by z0ZzZzqyj. It hands on to System.IO.Compression.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzntj
    {
        private readonly ZipArchiveEntry _Entry;

        internal z0ZzZzntj(ZipArchiveEntry entry)
        {
            this._Entry = entry;
        }

        internal ZipArchiveEntry Entry
        {
            get
            {
                return this._Entry;
            }
        }

        /// <summary>
        /// The entry's full name inside the archive, with '/' between folders.
        /// </summary>
        public string z0ldk()
        {
            return this._Entry.FullName;
        }

        /// <summary>
        /// True for a file, false for a folder entry (a name ending with '/' or '\').
        /// </summary>
        public bool z0cdk()
        {
            string name = this._Entry.FullName;
            return name.Length > 0 && !name.EndsWith("/") && !name.EndsWith("\\");
        }

        /// <summary>
        /// The uncompressed size in bytes.
        /// </summary>
        public long z0hdk()
        {
            return this._Entry.Length;
        }

        /// <summary>
        /// True when the entry's data can be read: System.IO.Compression reads stored and
        /// deflated entries and throws on any other method when the entry is opened.
        /// </summary>
        public bool z0fdk()
        {
            return true;
        }
    }
}
