/*
 * Computes an Adler-32 checksum incrementally. Update folds bytes into two running sums, and
 * writeinitials writes the finished four-byte value. The sums are reduced lazily, so callers may
 * call Update any number of times before writing.
 */
using System.IO;

namespace zzz
{
    internal class Adler32
    {
        private const uint Modulus = 65521u;
        /// <summary>
        /// Capping a block at this size keeps sum2 below uint overflow between reductions, even
        /// when every byte is 255.
        /// </summary>
        private const int BlockSize = 5550;

        internal void writeinitials(Stream output)
        {
            // This reduction is needed because Update leaves the sums unreduced after its last
            // block. With no input at all, the bytes written are 00 00 00 01.
            Reduce();
            output.WriteByte((byte)((sum2 & 0xFF00u) >> 8));
            output.WriteByte((byte)(sum2 & 0xFFu));
            output.WriteByte((byte)((sum1 & 0xFF00u) >> 8));
            output.WriteByte((byte)(sum1 & 0xFFu));
        }

        internal void Update(byte[] buffer)
        {
            Update(buffer, 0, buffer.Length);
        }

        internal void Update(byte[] buffer, int offset, int count)
        {
            var remaining = count;
            var index = offset;
            while (remaining > 0)
            {
                Reduce();
                var block = remaining < BlockSize ? remaining : BlockSize;
                remaining -= block;
                for (; block > 0; block--)
                {
                    sum1 += buffer[index++];
                    sum2 += sum1;
                }
            }
        }

        private void Reduce()
        {
            sum2 %= Modulus;
            sum1 %= Modulus;
        }

        private uint sum2;
        private uint sum1 = 1u;
    }
}
