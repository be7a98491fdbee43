/*
 * Accumulates bytes in a growable array. AddByte and Add append while holding a lock on the
 * instance, and both grow the storage through CheckSize. ToArray copies out exactly the first
 * Length bytes. Clear and Dispose both reset the count, but Clear restores a 100-byte buffer while
 * Dispose drops it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Common
{
    /// <summary>
    /// Byte builder class
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ByteBuilder : IDisposable 
    {
        /// <summary>
        /// Drops the buffer and zeroes both counters. A later AddByte still works, because
        /// CheckSize sees a size of 0 and allocates a new array (newLength 1 gives a 1-byte array).
        /// </summary>
        public void Dispose()
        {
            _Buffer = null;
            _BufferSize = 0;
            _Length = 0;
        }


        /// <summary>
        /// Byte storage queue
        /// </summary>
        byte[] _Buffer = new byte[100];
        /// <summary>
        /// the length of bytes
        /// </summary>
        int _Length = 0;

        /// <summary>
        /// the buffer size
        /// </summary>
        int _BufferSize = 100;

        /// <summary>
        /// Init the byte builder
        /// </summary>
        public ByteBuilder()
        {
        }


        /// <summary>
        /// Add single byte
        /// </summary>
        /// <param name="b"></param>
        public void AddByte(byte b)
        {
            lock (this)
            {
                // Capacity must cover the slot at index _Length before the store below.
                CheckSize(this._Length + 1);
                this._Buffer[_Length] = b;
                _Length++;
            }
        }

        /// <summary>
        /// Grows only when the request exceeds _BufferSize, to 1.5 times the needed length, and
        /// keeps the first _Length bytes. At 100 bytes, adding one byte asks for 101 and gets a
        /// 151-byte array.
        /// </summary>
        private void CheckSize(int newLength)
        {

            if (this._BufferSize < newLength)
            {
                byte[] newArray = new byte[(int)(newLength * 1.5)];

                if (_Length > 0)
                {
                    System.Buffer.BlockCopy(_Buffer, 0, newArray, 0, _Length);
                }
                _Buffer = newArray;
                _BufferSize = newArray.Length;
            }
        }

        /// <summary>
        /// Add bytes to byte builder
        /// </summary>
        /// <param name="bs"></param>
        public void Add(byte[] bs, int startIndex, int length)
        {
            if (bs == null)
            {
                throw new ArgumentNullException(nameof(bs));
            }
            if (startIndex < 0)
            {
                throw new ArgumentOutOfRangeException("startIndex:" + startIndex.ToString());
            }
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException("length:" + length.ToString());
            }
            // A zero length returns before the end-of-array check, so any non-negative startIndex
            // passes when nothing is copied.
            if (length == 0)
            {
                return;
            }
            if (((startIndex + length) > bs.Length))
            {
                throw new ArgumentOutOfRangeException("Length:" + bs.Length.ToString());
            }
            lock (this)
            {
                // Growth and copy happen inside the same lock, so the appended range lands at the
                // current _Length.
                CheckSize(this._Length + length);
                System.Buffer.BlockCopy(bs, startIndex, this._Buffer, this._Length, length);
                _Length += length;
            }
        }

        /// <summary>
        /// Clear buffer
        /// </summary>
        public void Clear()
        {
            // Unlike Dispose, replaces the storage with a fresh 100-byte array, matching the field
            // initializers; this method takes no lock.
            this._Buffer = new byte[100];
            this._BufferSize = 100;
            this._Length = 0;
        }

        /// <summary>
        /// Return byte array from this buffer
        /// </summary>
        /// <returns></returns>
        public byte[] ToArray()
        {
            lock (this)
            {
                // The result is a new array of exactly _Length bytes, so later appends do not
                // change it.
                byte[] result = new byte[_Length];
                System.Buffer.BlockCopy(_Buffer, 0, result, 0, _Length);
                return result;
            }
        }

        /// <summary>
        /// the length of this buffer
        /// </summary>
        public int Length
        {
            get
            {
                return _Length;
            }
        }

    }
}
