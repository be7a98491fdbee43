/*
 * Wraps a non-empty byte array as the content of a SubContentCache and supplies the three
 * operations the base type runs on ranges of that array: comparing two ranges, hashing one range
 * and copying one range.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 基于字节数组的数据源
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ByteArraySource : SubContentCache<byte[], byte[]>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data">字节数组</param>
        public ByteArraySource(byte[] data)
        {
            // A null array and an empty array both end here with the same exception.
            if (data == null || data.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzngf.z0mdk);
            }
            content = data;
        }

        /// <summary>
        /// 判断两段数据是否相同
        /// </summary>
        protected override bool ContentEquals(int index1, int index2, int length)
        {
            byte[] data = content;
            // Ranges are compared byte by byte and may overlap; a length of 0 returns true.
            for (int iCount = 0; iCount < length; iCount++)
            {
                if (data[iCount + index1] != data[iCount + index2])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 计算数据的散列值
        /// </summary>
        protected override int GetHash(int index, int length)
        {
            byte[] data = content;
            // The multiplier changes after each byte. For bytes a, b the first pass gives a and
            // makes factor 314 * 159 = 49926, so the result is a * 49926 + b; a length of 0 gives
            // 0.
            int factor = 314;
            int step = 159;
            int hash = 0;
            for (int iCount = 0; iCount < length; iCount++)
            {
                hash = hash * factor + data[iCount + index];
                factor *= step;
            }
            return hash;
        }

        /// <summary>
        /// 获取一段数据的副本
        /// </summary>
        protected override byte[] CreateSubContent(int index, int length)
        {
            byte[] result = new byte[length];
            Buffer.BlockCopy(content, index, result, 0, length);
            return result;
        }
    }
}
