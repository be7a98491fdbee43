/*
 * Computes a 32-bit checksum one byte at a time, most significant bit first. The register starts
 * at all ones. For each byte it shifts left by eight bits and is combined with a lookup entry
 * chosen by its top byte XOR the input. z0dw returns its complement.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 计算CRC32算法
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzoij : z0ZzZziij
    {
		/// <summary>
		/// The register is held as an int, so z0qw's right shift is arithmetic and the table index
		/// can come out negative.
		/// </summary>
		private int crcValue;
		private static readonly uint[] crcTable;
        public z0ZzZzoij()
            : base()
        {
            this.z0ww();
        }
        /// <summary>
        /// 当前数值
        /// </summary>
		public long z0dw
		{
			get
			{
				// The complement is masked to its low 32 bits, so the result is never negative. A
				// register of 0 returns 4294967295.
				return ( ( ~ this.crcValue ) & 0xFFFFFFFFL );
			}
		}
        /// <summary>
        /// 启动新的校验
        /// </summary>
        public void z0ww()
        {
            crcValue = -1;
        }
        /// <summary>
        /// 加入一个新的数据
        /// </summary>
        /// <param name="value"></param>
        public void z0qw(int value)
        {
            // For a negative register, the right shift copies the sign bit, so the XOR is
            // negative, and adding 256 recovers the low byte. Example: register -1 and value 0x05
            // give -1 ^ 5 = -6, then -6 + 256 = 250, which is 0xFF ^ 0x05.
            int newi = crcValue >> 24 ^ value;
            if (newi < 0)
            {
                newi = 256 + newi;
            }
            // int XOR uint is evaluated as long, and the cast keeps the low 32 bits.
            this.crcValue = (int)(this.crcValue << 8 ^ crcTable[newi]);
        }
        /// <summary>
        /// 加入一个新的数据
        /// </summary>
        public void z0sw( byte[] pw, int pIndex, int pCount)
        {
            if( pw == null )
            {
                throw new ArgumentNullException( z0ZzZzpjf.z0tak );
            }
            if (pIndex < 0)
            {
                throw new ArgumentOutOfRangeException( z0ZzZzllf.z0wdk , z0ZzZzekf.z0vdk );
            }
            if (pCount < 0)
            {
                throw new ArgumentOutOfRangeException( z0ZzZzygf.z0eak , z0ZzZzekf.z0vdk );
            }
            if( pIndex + pCount > pw.Length )
            {
                throw new ArgumentOutOfRangeException( z0ZzZzygf.z0eak );
            }

            // Each array byte is passed as a value from 0 to 255, so the table index stays in
            // range.
            for( int i = 0 ; i < pCount ; i ++ )
            {
                this.z0qw( pw[pIndex++] );
            }
        }

        static z0ZzZzoij()
        {
            uint[] table = new uint[z0ZzZzmvg.z0clj];

            z0ZzZzpvg.z0zfk( table , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0zfj ) , z0ZzZzmvg.z0vwj );

            crcTable = table;
        }

        public void z0aw( byte[] data )
        {
            if( data == null )
            {
                throw new ArgumentNullException( z0ZzZzpjf.z0tak );
            }
            this.z0sw( data , 0 , data.Length );
        }
    }
}
