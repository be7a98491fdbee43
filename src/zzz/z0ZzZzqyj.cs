using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace zzz
{
    /// <summary>
    /// A zip archive opened for reading. It hands on to System.IO.Compression.ZipArchive; the
    /// stream given stays open.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzqyj : IEnumerable<z0ZzZzntj>, IDisposable
    {
        private ZipArchive _Archive;

        public z0ZzZzqyj(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            this._Archive = new ZipArchive(stream, ZipArchiveMode.Read, true);
        }

        /// <summary>
        /// Opens the entry's data for reading.
        /// </summary>
        public Stream z0hdk(z0ZzZzntj entry)
        {
            return entry.Entry.Open();
        }

        public IEnumerator<z0ZzZzntj> GetEnumerator()
        {
            foreach (ZipArchiveEntry entry in this._Archive.Entries)
            {
                yield return new z0ZzZzntj(entry);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Dispose()
        {
            if (this._Archive != null)
            {
                this._Archive.Dispose();
                this._Archive = null;
            }
        }
    }
}
