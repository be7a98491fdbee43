/*
 * Reads values back from a stream in the layout CSDataStreamWriter produces: fixed-width numbers
 * as BitConverter bytes in the platform's byte order, one byte per flag, and a 4-byte length
 * before each string or byte array. A read that gets too few bytes returns a default (0, false, -1
 * or null) and sets a shared end flag, so callers can read a run of values and check IsEnd once.
 * Strings are decoded with the encoding given to SetEncoding, which must match the writer's.
 */
using System;
using System.Text;
using System.IO;
using System.ComponentModel;
namespace RenraNia.Writer.Data
{
	/// <summary>
	/// 读取 数据流的工具类
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class CSDataStreamReader
	{
		private System.IO.Stream _Stream;
		private System.Text.Encoding _Encoding;
		/// <summary>
		/// Once any read sets this flag it stays set, because no member of this class clears it.
		/// </summary>
		private bool _IsEnd = false;
        
	    /// <summary>
	    /// 读取4个字节的数据
	    /// </summary>
	    /// <returns></returns>
		public int ReadInt()
		{
			int num;
			byte[] data = new byte[4];
			// A single Read call is taken at its word: fewer than 4 bytes counts as a missing
			// value, even if more data would arrive on a later call.
			num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return BitConverter.ToInt32(data,0);
			}
			else
			{
				this._IsEnd = true;
				return 0;
			}
		}
        
	    /// <summary>
	    /// 读取1个字节并返回其是否不等于0
	    /// </summary>
	    /// <returns></returns>
		public bool ReadByteBool()
		{
			int iData;
			iData = this._Stream.ReadByte();
			if(iData < 0)
			{
				this._IsEnd = true;
				// At the end this returns false, the same as a stored 0 byte, so only IsEnd tells
				// the two apart.
				return false;
			}
			else
			{
				return iData != 0;
			}
		}

	    /// <summary>
	    /// 读取8个字节
	    /// </summary>
	    /// <returns></returns>
		public long ReadLong()
		{
			int num;
			byte[] data = new byte[8];
			num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return BitConverter.ToInt64(data,0);
			}
			else
			{
				_IsEnd = true;
				return 0;
			}
		}

	    /// <summary>
	    /// 读取2个字节
	    /// </summary>
	    /// <returns></returns>
		public short ReadShort()
		{
			int num;
			byte[] data = new byte[2];
			num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return BitConverter.ToInt16(data,0);
			}
			else
			{
				this._IsEnd = true;
				return 0;
			}
		}

		public Stream GetStream()
		{
			return this._Stream;
		}

		public void SetEncoding(Encoding value)
		{
			this._Encoding = value;
		}

		/// <summary>
		/// 读取下一个字符串
		/// </summary>
		/// <returns></returns>
		public string ReadString()
		{
			byte[] data = new byte[4];
			int num = this._Stream.Read(data,0,data.Length);
			if(num != data.Length)
			{
				_IsEnd = true;
				return null;
			}
			// The prefix is a byte count, not a character count; a prefix of 0 gives an empty
			// string, so a null string written by the writer reads back as "".
			num = BitConverter.ToInt32(data,0);
			if(!CanReadLength(num))
			{
				_IsEnd = true;
				return null;
			}
			data = new byte[num];
			num = this._Stream.Read(data,0,num);
			if(num == data.Length)
			{
				return this._Encoding.GetString(data);
			}
			else
			{
				_IsEnd = true;
				return null;
			}
		}

		/// <summary>
		/// Rejects negative lengths and, on seekable streams, lengths past the remaining bytes:
		/// with Length 10, Position 4 and a prefix of 8, 8 &gt; 6 fails, so the caller sets the end
		/// flag and returns null instead of allocating; non-seekable streams get no upper bound.
		/// </summary>
		private bool CanReadLength(int length)
		{
			if(length < 0)
				return false;
			if(this._Stream.CanSeek && length > this._Stream.Length - this._Stream.Position)
				return false;
			return true;
		}

		private byte[] ReadBuffer(int length)
		{
			byte[] data;
			int num;
			// Unlike the prefixed reads, a zero length here throws instead of giving an empty
			// array.
			if(length <= 0)
				throw new ArgumentException(WriterStrings.InvalidLengthMessage);
			data = new byte[length];
			num = this._Stream.Read(data,0,data.Length);
			if(num == length)
			{
				return data;
			}
			else
			{
				this._IsEnd = true;
				return null;
			}
		}

	    /// <summary>
	    /// 读取8个字节的Double
	    /// </summary>
	    /// <returns></returns>
		public double ReadDouble()
		{
			byte[] data = new byte[8];
			int num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return BitConverter.ToDouble(data,0);
			}
			this._IsEnd = true;
			return 0;
		}

		public int ReadByte()
		{
			int iResult;
			iResult = this._Stream.ReadByte();
			if(iResult < 0)
			{
				_IsEnd = true;
			}
			return iResult;
		}

		public byte[] ReadBufferWithLength()
		{
			byte[] data = new byte[4];
			int num = this._Stream.Read(data,0,data.Length);
			if(num != data.Length)
			{
				this._IsEnd = true;
				return null;
			}
			num = BitConverter.ToInt32(data,0);
			// A prefix of 0 passes and an empty array comes back, which is what a null or empty
			// WriteBuffer call produces.
			if(!CanReadLength(num))
			{
				this._IsEnd = true;
				return null;
			}
			data = new byte[num];
			num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return data;
			}
			this._IsEnd = true;
			return null;
		}

		public System.Text.Encoding GetEncoding()
		{
			return this._Encoding;
		}

		/// <summary>
		/// 到达结尾
		/// </summary>
		public bool IsEnd()
		{
			return this._IsEnd;
		}

		/// <summary>
		/// 读取下一个浮点数据
		/// </summary>
		/// <returns></returns>
		public float ReadFloat()
		{
			byte[] data = null;
			int num = 0;
			data = new byte[4];
			num = this._Stream.Read(data,0,data.Length);
			if(num == data.Length)
			{
				return BitConverter.ToSingle(data,0);
			}
			else
			{
				_IsEnd = true;
				return 0;
			}
		}
	}
}
