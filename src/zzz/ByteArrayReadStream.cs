/*
 * Exposes a byte array as a seekable, read-only Stream. Read copies from _Data at _Position and
 * advances it, Seek and Position move the cursor, and _Length caps how far reads go. Writing and
 * resizing throw, and Close releases the array and zeroes the cursor.
 */
using RenraNia.Common;
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;
using System.ComponentModel;
using zzz;

namespace zzz
{
    /// <summary>
    /// 基于字节数组的只读流
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ByteArrayReadStream : System.IO.Stream
    {

        /// <summary>
        /// 字节数组
        /// </summary>
        private byte[] _Data;

        /// <summary>
        /// 当前访问的字节位置
        /// </summary>
        private long _Position;

        /// <summary>
        /// 全部字节的数量
        /// </summary>
        private long _Length;

        public override bool CanRead
        {
            get {
                return true;
            }
        }


        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// 返回当前的全部字节
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {

            // Returns the stored array itself, not a copy, so changes made through it are seen by
            // later reads.
            return _Data;
        }

        public override bool CanSeek
        {
            get {
                return true;
            }
        }

        /// <summary>
        /// Copies min(remaining, count) bytes. With _Length 100, _Position 95 and count 10, five
        /// bytes are copied and _Position becomes 100. At or past the end the result is 0, and a
        /// negative offset also returns 0 without moving.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int len;
            if (offset >= 0)
            {
                len = (int)(_Length - _Position);
                // A position beyond _Length makes the difference negative; clamping turns it into
                // a zero-length read.
                if (len < 0)
                    len = 0;
                if (len > count)
                    len = count;
                if (len > 0)
                    Array.Copy(_Data, _Position, buffer, offset, len);
                _Position += len;
            }
            else
                len = 0;
            return len;
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            // Positions are stored as given, without checks against 0 or _Length.
            switch (origin)
            {
                case System.IO.SeekOrigin.Begin:
                    _Position = offset;
                    break;
                case System.IO.SeekOrigin.Current:
                    _Position += offset;
                    break;
                case System.IO.SeekOrigin.End:
                    // The offset counts from the end, as for any stream: Length 100 with offset
                    // -10 gives 90.
                    _Position = _Length + offset;
                    break;
            }
            return _Position;
        }

        public override long Length
        {
            get {
                return _Length;
            }
        }
        /// <summary>
        /// 修改长度
        /// </summary>
        /// <param name="value"></param>
        public override void SetLength(long value)
        {
            throw new NotImplementedException();
        }

        public override bool CanWrite
        {
            get {
                return false;
            }
        }
        /// <summary>
        /// Clears the array reference along with the cursor and length, so Length reports 0
        /// afterwards.
        /// </summary>
        public override void Close()
        {
            _Data = null;
            _Position = 0;
            _Length = 0;
        }

        public override void Flush()
        {
        }

        public override long Position
        {
            get {
                return _Position;
            }
            set {
                // The setter narrows the value to int before storing it in the long field.
                _Position = (int)value;
            }
        }
    }
}
