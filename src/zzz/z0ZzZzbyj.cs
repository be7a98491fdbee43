using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace zzz
{
    /// <summary>
    /// Reads a zip archive entry by entry: z0zfk() moves to the next entry, and the stream then
    /// reads that entry's uncompressed data. It hands on to System.IO.Compression; the stream
    /// given stays open.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzbyj : Stream
    {
        private ZipArchive _Archive;
        private IEnumerator<ZipArchiveEntry> _Entries;
        private ZipArchiveEntry _Current;
        private Stream _CurrentStream;

        public z0ZzZzbyj(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            try
            {
                this._Archive = new ZipArchive(stream, ZipArchiveMode.Read, true);
            }
            catch (InvalidDataException)
            {
                // A stream that is not a zip archive holds no entries.
                return;
            }
            this._Entries = this._Archive.Entries.GetEnumerator();
        }

        /// <summary>
        /// Moves to the next entry and returns it; null when no entry is left.
        /// </summary>
        public z0ZzZzntj z0zfk()
        {
            this.CloseCurrent();
            if (this._Entries == null || this._Entries.MoveNext() == false)
            {
                this._Current = null;
                return null;
            }
            this._Current = this._Entries.Current;
            return new z0ZzZzntj(this._Current);
        }

        private void CloseCurrent()
        {
            if (this._CurrentStream != null)
            {
                this._CurrentStream.Dispose();
                this._CurrentStream = null;
            }
        }

        /// <summary>
        /// The uncompressed size of the current entry; 0 before the first entry.
        /// </summary>
        public override long Length
        {
            get
            {
                return this._Current == null ? 0L : this._Current.Length;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (this._Current == null)
            {
                return 0;
            }
            if (this._CurrentStream == null)
            {
                this._CurrentStream = this._Current.Open();
            }
            // Reads until count bytes are read or the entry ends, as one call asks for a whole entry.
            int total = 0;
            while (total < count)
            {
                int n = this._CurrentStream.Read(buffer, offset + total, count - total);
                if (n <= 0)
                {
                    break;
                }
                total += n;
            }
            return total;
        }

        public override bool CanRead
        {
            get { return this._Archive != null; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CloseCurrent();
                this._Entries = null;
                this._Current = null;
                if (this._Archive != null)
                {
                    this._Archive.Dispose();
                    this._Archive = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
