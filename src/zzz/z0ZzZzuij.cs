/*
 * Computes a 32-bit checksum least significant bit first. Each byte picks a table entry by the low
 * byte of register XOR input, and the register is shifted right by eight bits. The stored value is
 * kept complemented: each update inverts it, runs the table step and inverts it back. So the
 * stored 0 after z0ww stands for an all-ones register, and z0dw needs no final step.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz {
    [ComVisible( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public sealed class z0ZzZzuij : z0ZzZziij
    {
		private uint crcValue;

        public z0ZzZzuij()
            : base()
        {
        }

        /// <summary>
        /// Restores a stored value, such as one read from z0dw, so a checksum can continue from
        /// there. Only the low 32 bits are kept.
        /// </summary>
        public void z0zfk( long value )
        {
            this.crcValue = ( uint ) value;
        }

		/// <summary>
		/// 重置数据对象
		/// </summary>
		public void z0ww()
		{
			this.crcValue=0;
		}

		static readonly uint[] crcTable;


		static z0ZzZzuij()
		{
			uint[] table = new uint[z0ZzZzmvg.z0clj];
			z0ZzZzpvg.z0zfk( table , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0spk ) , z0ZzZzmvg.z0vwj );
			crcTable = table;
		}

		/// <summary>
		/// Performs a single table step on a raw register, without the inversions that the instance
		/// methods apply around it.
		/// </summary>
		internal static uint z0zfk( uint crc , byte data )
		{
			return ( uint ) ( crcTable[ ( crc ^ data ) & 255 ] ^ ( crc >> 8 ) ) ;
		}
		/// <summary>
		/// 计算新的数据
		/// </summary>
		/// <param name="data"></param>
		public void z0qw( int data )
		{
            // Only the low 8 bits of data reach the table index.
            this.crcValue^= uint.MaxValue;
            this.crcValue =( uint ) (crcTable[( this.crcValue ^ data ) & 255] ^ ( this.crcValue >> 8 ));
            this.crcValue^= uint.MaxValue;
		}
		/// <summary>
		/// 计算新的数据
		/// </summary>
		/// <param name="data"></param>
		public void z0aw( byte[] data )
		{
            if( data == null )
            {
                throw new ArgumentNullException( z0ZzZzpjf.z0tak );
            }
			this.z0sw( data , 0 , data.Length );
		}

		/// <summary>
		/// 计算新的数据
		/// </summary>
		/// <param name="pw">数据</param>
		/// <param name="pIndex">起始位置</param>
		/// <param name="pCount">字节数组长度</param>
        public void z0sw( byte[] pw , int pIndex , int pCount )
		{
            if ( pw == null )
            {
                throw new ArgumentNullException( z0ZzZzpjf.z0tak );
            }
            if( pCount < 0 )
            {
                throw new ArgumentOutOfRangeException( z0ZzZzygf.z0eak , z0ZzZzqlf.z0cak );
            }
            if ( pIndex < 0 || pIndex + pCount > pw.Length )
            {
                throw new ArgumentOutOfRangeException( z0ZzZzllf.z0wdk );
            }

            // Inverting once around the whole loop gives the same result as calling z0qw for each
            // byte, because the inner inversions between bytes cancel.
            this.crcValue ^= uint.MaxValue;
            while( ( -- pCount ) >= 0 )
            {
                crcValue = crcTable[ ( crcValue ^ pw[ pIndex ++ ]) & 255 ] ^ ( crcValue >> 8 ) ;
            }
            this.crcValue^= uint.MaxValue;
		}
		/// <summary>
		/// 当前数值
		/// </summary>
		internal long z0zfk()
		{
			return this.crcValue;
		}
		/// <summary>
		/// 当前数值
		/// </summary>
		public long z0dw
		{
			// The stored uint is widened to long, so the result is never negative.
			get
			{
				return this.crcValue ;
			}
		}
    }
}
