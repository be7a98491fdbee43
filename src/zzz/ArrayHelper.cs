/*
 * Byte-array and sorted-int utilities for comparing, searching, bit-shifting, joining, hashing and
 * randomly filling arrays. ByteArrayComparer supplies content equality for keyed collections.
 * ArrayHelper.ByteArrayEquals adds an optional native memcmp path whose availability is probed
 * once and cached in _MemcmpState. BinarySearch and Contains both expect an ascending int array
 * and halve the range the same way. The remaining helpers are independent static methods with no
 * shared state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// 比较两字节数组对象是否相等的对象
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ByteArrayComparer : IEqualityComparer<byte[]>
    {
        /// <summary>
        /// 判断两个字节数组的内容是否相等
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(byte[] x, byte[] y)
        {
            int i;

            // The same reference, including both null, counts as equal without looking at the
            // contents.
            if (x == y)
                return true;

            if (x == null || y == null)
                return false;

            if (x.Length != y.Length)
                return false;

            if (x.Length == 0)
                return true;

            // Compares from the last byte toward the first, stopping at the first mismatch.
            for (i = x.Length - 1; i >= 0; i--)
            {
                if (x[i] != y[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 控制是否区分大小写的参数
        /// </summary>
        private bool m_RejectCase = false;

        /// <summary>
        /// 字节数组比较对象
        /// </summary>
        /// <param name="bRejectCase">是否排除大小写</param>
        public ByteArrayComparer(bool bRejectCase)
        {
            m_RejectCase = bRejectCase;
        }


        /// <summary>
        /// 字节数组比较对象
        /// </summary>
        public ByteArrayComparer()
        {
        }
    }

    /// <summary>
    /// DotNet C# Util Class
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class ArrayHelper
    {
        /// <summary>
        /// Binds the C runtime memcmp; its result is only compared against zero, which means the
        /// counted bytes match.
        /// </summary>
        [DllImport("msvcrt.dll", EntryPoint = "memcmp", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr memcmp(byte[] b1, byte[] b2, IntPtr count);

        /// <summary>
        /// memcmp 的可用状态：-1 未检测，0 不可用，1 可用
        /// </summary>
        private static int _MemcmpState = -1;

        /// <summary>
        /// 比较两个字节数据区的内容是否相同
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        /// <returns></returns>
        public static bool ByteArrayEquals(byte[] b1, byte[] b2)
        {
            int len;
            int il;
            // Null counts as length 0 in the length test, so a null against an empty array passes
            // it and is then rejected as unequal by the null check.
            if (b1 == b2)
                return true;
            else if ((b1 == null ? 0 : b1.Length) != (b2 == null ? 0 : b2.Length))
                return false;
            else if (b1 == null || b2 == null)
                return false;

            len = b1.Length;

            // The native path is taken only when z0ZzZzdmj.z0jdk() returns true; otherwise the
            // managed loop below decides.
            if (z0ZzZzdmj.z0jdk())
            {
                if (_MemcmpState == 1)
                {
                    IntPtr r = memcmp(b1, b2, new IntPtr(len));
                    return r == IntPtr.Zero;
                }
                else if (_MemcmpState == -1)
                {
                    try
                    {
                        // First call only: the probe looks for a file named by z0ZzZzjjf.z0mak in
                        // the 32-bit system folder. A missing file marks memcmp unavailable for
                        // all later calls, while a call that returns sets state 1.
                        string m_VCRedistDLLFileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86),z0ZzZzjjf.z0mak);
                        if (System.IO.File.Exists(m_VCRedistDLLFileName)==false)
                        {
                            _MemcmpState = 0;
                        }
                        else
                        {
                            IntPtr r = memcmp(b1, b2, new IntPtr(len));
                            _MemcmpState = 1;
                            return r == IntPtr.Zero;
                        }

                    }
                    catch (System.Exception ext)
                    {
                        // Any failure during the probe is logged and caches state 0, then falls
                        // through to the managed comparison.
                        z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
                        _MemcmpState = 0;
                    }
                }

            }

            // Reached when the native path is off or unavailable, or the probe just failed; the
            // lengths are already known to be equal.
            for (il = b1.Length - 1; il >= 0; il --)
            {
                if (b1[il] != b2[il])
                    return false;
            }
                return true;
        }


        /// <summary>
        /// 使用二分法判断已排序的数组中是否存在指定的值
        /// </summary>
        /// <param name="arr">已经排序的int数组</param>
        /// <param name="value">要查找的值</param>
        /// <returns>找到返回true，否则返回false</returns>
        public static bool Contains(int[] arr, int value)
        {
            int l, r;
            int m;
            int d;

            // Keeps l..r as the range that may still hold value; computing m as l plus half of (r
            // - l) avoids adding l and r together.
            for (l = 0,r = arr.Length - 1; l <= r; )
            {
                m = l + ((r - l) >> 1);
                d = arr[m] - value;
                if (d == 0)
                    return true;
                else if (d < 0)
                    l = m + 1;
                else
                    r = m - 1;
            }
            return false;
        }

        /// <summary>
        /// 按照二进制位循环移动字节数组内容
        /// </summary>
        /// <param name="source">源数组</param>
        /// <param name="ShiftCount">移动量，正数为右移，负数为左移.</param>
        public static void ShiftBits(byte[] source, int ShiftCount )
        {
            int len;
            if (source == null || source.Length == 0)
                return;
            len = source.Length;
            // Treats the array as one bit string with byte 0 first and rotates it, so bits leaving
            // one end re-enter at the other. A count of 0 goes to the left branch and leaves every
            // byte unchanged.
            if (ShiftCount > 0)
            {
                //右移 
                int n1;
                n1 = 8 - ShiftCount;
                // temp1 carries the low bits of the previous byte into the top of the current one.
                // It starts with the last byte's low bits, so the rotation wraps. Example: [0x01,
                // 0x80] shifted right by 1 becomes [0x00, 0xC0].
                byte temp1 = (byte)(source[len - 1] << n1);
                for (int l = 0; l < len; l++)
                {
                    byte temp2 = source[l];
                    byte temp3 = (byte)(temp2 << n1);
                    temp2 = (byte)(temp2 >> ShiftCount);
                    // The carried bits and the shifted byte occupy disjoint bit ranges, so the
                    // addition acts as a bitwise or.
                    temp2 += temp1;
                    source[l] = temp2;
                    temp1 = temp3;
                }
            }
            else
            {
                //左移
                ShiftCount = 0 - ShiftCount;
                int n1;
                n1 = 8 - ShiftCount;
                // Mirrors the right shift: walks from the last byte back, carrying high bits down,
                // seeded from byte 0 so they wrap into the last byte.
                byte temp1  = (byte)( source[0] >> n1);
                for (int l = len - 1; l >= 0; l--)
                {
                    byte temp2 = source[l];
                    byte temp3 = (byte)(temp2 >> n1);
                    temp2 = (byte)(temp2 << ShiftCount);
                    temp2 += temp1;
                    source[l] = temp2;
                    temp1 = temp3;
                }
            }
        }



        /// <summary>
        /// 搜索并查找指定元素所在的索引，查找算法为二分法，速度较快
        /// </summary>
        /// <param name="arr">已经排序的int数组</param>
        /// <param name="Key">要查找的值</param>
        /// <returns>如果找到返回它在数组的位置，如果没找到返回负数，将负数取~运算可以得到适合
        /// 插入的索引位置.</returns>
        public static int BinarySearch(int[] arr, int Key)
        {
            int l, r;
            int m;
            int d;

            // 查找数据区域
            l = 0;
            // An empty array gives r = -1, skips the loop and returns ~0, which is -1.
            r = arr.Length - 1;

            while (l <= r)
            {
                m = l + ((r - l) >> 1);

                d = arr[m] - Key;
                if (d == 0)
                {
                    return m;
                }
                else if (d < 0)
                {

                    l = m + 1;
                }
                else
                {
                    r = m - 1;
                }
            }
            // l ends at the first element greater than Key, so its complement encodes the
            // insertion point. For [1, 3, 5] and Key 4, l ends at 2 and the result is -3.
            return ~l;
        }


        /// <summary>
        /// 查找子数组所在的位置
        /// </summary>
        /// <param name="source"></param>
        /// <param name="targetBytes"></param>
        /// <returns></returns>
        public static int IndexOf(byte[] source, byte[] targetBytes)
        {
            // Identical references return 0 before validation, so two null arguments yield 0
            // rather than an exception.
            if(source==targetBytes)
            {
                return 0;
            }
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // Empty arrays are rejected with ArgumentNullException, the same as null.
            if (source.Length==0)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (targetBytes == null)
            {
                throw new ArgumentNullException(nameof(targetBytes));
            }
            if(targetBytes.Length==0)
            {
                throw new ArgumentNullException(nameof(targetBytes));
            }
            if (source.Length < targetBytes.Length)
            {
                throw new ArgumentException("源字节数组的长度(" + source.Length + ")小于目标数组(" + targetBytes.Length);
            }
            int leftCount;
            byte firstByte = targetBytes[0];
            int len = targetBytes.Length;

            bool find = false;
            // Starts only where the rest of source can still hold the whole target, and first
            // filters each candidate on its first byte. Example: finding [1, 3] in [1, 2, 1, 3]
            // rejects index 0 at its second byte and returns 2.
            for( leftCount = 0; leftCount <= source.Length - targetBytes.Length; leftCount ++ )
            {
                
                if(source[leftCount] != firstByte)
                {
                    continue;
                }
                // find is reset for each candidate, so it stays true only when every byte matched.
                find = true;
                for (int li = 1; li < len; li++)
                {
                    if (source[leftCount + li] != targetBytes[li])
                    {
                        find = false;
                        break;
                    }
                }
                if (find)
                {
                    break;
                }
            }
            if ( find==false )
            {
                return -1;
            }
            return leftCount;
        }


        /// <summary>
        /// 合并字节数组
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <returns></returns>
        public static byte[] Concat(byte[] s1, byte[] s2)
        {
            byte[] result;
            
            // When either input is null or empty, the other array itself is returned rather than a
            // copy; two nulls give null.
            if (s1 == null)
            {
                return s2;
            }
            else if(s1.Length==0)
            {
                return s2;
            }
            else if ( s2==null || s2.Length==0)
            {
                return s1;
            }
            else
            {
                result = new byte[s1.Length + s2.Length];
                System.Array.Copy(s1, 0, result, 0, s1.Length);
                System.Array.Copy(s2, 0, result, s1.Length, s2.Length);
                return result;
            }
        }


        /// <summary>
        /// 计算指定数据段的MD5
        /// </summary>
        /// <param name="bs">字节数组</param>
        /// <param name="startIndex">开始读取的数组索引</param>
        /// <param name="length">读取的长度</param>
        /// <returns>MD5信息</returns>
        public static byte[] ComputeMD5(byte[] bs, int startIndex, int length)
        {
            // A new provider is made for each call and disposed in finally, so no hash state is
            // shared between calls.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            try
            {
                return md5.ComputeHash(bs, startIndex, length);
            }
            finally
            {
                md5?.Dispose();
            }

        }

        public static byte[] ComputeMD5(byte[] bs)
        {
            // Hashes the whole array; a null array fails on bs.Length before hashing starts.
            return ComputeMD5(bs, 0, bs.Length);

        }

        /// <summary>
        /// Generate a byte array that value is random.
        /// </summary>
        /// <param name="length">the byte array length.</param>
        /// <returns>the byte array.</returns>
        public static byte[] CreateRandomBytes(int length)
        {
            byte[] IV = new byte[length];
            // Fills the array from the platform cryptographic random generator, which is disposed
            // right after use.
            using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
            {
                rd.GetBytes(IV);
            }
            return IV;
        }
    }
}
