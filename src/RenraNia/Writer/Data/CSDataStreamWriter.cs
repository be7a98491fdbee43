/*
 * Writes values to a stream in the layout CSDataStreamReader reads: numbers as BitConverter bytes
 * in the platform's byte order, booleans as one byte, and strings and byte arrays as a 4-byte
 * length followed by their bytes. The stream is supplied once at construction, and every call
 * writes to it directly. Strings are encoded as UTF-8 unless SetEncoding changes that.
 */
using System;
using System.Text;
using System.IO;
namespace RenraNia.Writer.Data
{
	/// <summary>
	/// 写入 数据流的工具类
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class CSDataStreamWriter
	{
		public System.Text.Encoding GetEncoding()
		{
			return this._Encoding;
		}
		public System.IO.Stream GetStream()
		{
			return this._Stream;
		}
		private System.IO.Stream _Stream = null;
		private System.Text.Encoding _Encoding = System.Text.Encoding.UTF8;
		/// <summary>
		/// A null stream is rejected here, so every write method can use _Stream without checking
		/// it.
		/// </summary>
		public  CSDataStreamWriter(System.IO.Stream stream)
		{
			if(stream == null)
			{
				throw new System.ArgumentNullException(WriterStrings.StreamParameterName);
			}
			_Stream = stream;
		}
		/// <summary>
		/// 写入字节数组
		/// </summary>
		/// <param name="buffer"></param>
		public void WriteBuffer(byte[] buffer)
		{
			// Null and empty arrays are both written as a bare 4-byte zero length, so the reader
			// gets back an empty array and not null.
			if(buffer != null && buffer.Length > 0)
			{
				byte[] data2 = null;
				data2 = BitConverter.GetBytes(buffer.Length);
				this._Stream.Write(data2,0,data2.Length);
				this._Stream.Write(buffer,0,buffer.Length);
			}
			else
			{
				byte[] data = null;
				data = BitConverter.GetBytes(0);
				this._Stream.Write(data,0,data.Length);
			}
		}
        
	    /// <summary>
	    /// 写入2个字节的数据
	    /// </summary>
	    /// <param name="data"></param>
		public void WriteShort(short data)
		{
			byte[] buf = null;
			buf = BitConverter.GetBytes(data);
			this._Stream.Write(buf,0,buf.Length);
		}

	    /// <summary>
	    /// 写入8个字节的数据
	    /// </summary>
	    /// <param name="data"></param>
		public void WriteLong(long data)
		{
			byte[] buf = null;
			buf = BitConverter.GetBytes(data);
			this._Stream.Write(buf,0,buf.Length);
		}

	    /// <summary>
	    /// 写入四个字节的数据
	    /// </summary>
	    /// <param name="data"></param>
		public void SetInt(int data)
		{
			// Writes the same 4 bytes that ReadInt expects.
			byte[] buf = null;
			buf = BitConverter.GetBytes(data);
			this._Stream.Write(buf,0,buf.Length);
		}

		/// <summary>
		/// 写入下一个字节
		/// </summary>
		/// <param name="data"></param>
		public void WriteByte(byte data)
		{
			_Stream.WriteByte(data);
		}

		/// <summary>
		/// 写入4个字节的浮点数据
		/// </summary>
		/// <param name="data"></param>
		public void WriteFloat(float data)
		{
			byte[] buf = null;
			buf = BitConverter.GetBytes(data);
			this._Stream.Write(buf,0,buf.Length);
		}

	    /// <summary>
	    /// 写入8个字节的Double数据
	    /// </summary>
	    /// <param name="data"></param>
		public void WriteDouble(double data)
		{
			byte[] buf = null;
			buf = BitConverter.GetBytes(data);
			this._Stream.Write(buf,0,buf.Length);
		}
        
		public void SetEncoding(System.Text.Encoding value)
		{
			_Encoding = value;
		}

        /// <summary>
        /// 写入字符串
        /// </summary>
        /// <param name="value"></param>
		public void WriteString(string value)
		{
			// As with WriteBuffer, null and empty strings share the zero-length form and both read
			// back as an empty string.
			if(value == null || value.Length <= 0)
			{
				byte[] lenbuf = null;
				lenbuf = BitConverter.GetBytes(0);
				this._Stream.Write(lenbuf,0,lenbuf.Length);
				return;
			}
			byte[] data2 = null;
			data2 = _Encoding.GetBytes(value);
			byte[] lenbuf2 = null;
			// The prefix counts encoded bytes, not characters: under UTF-8, "你" is one character
			// but three bytes, so the prefix is 3.
			lenbuf2 = BitConverter.GetBytes(data2.Length);
			this._Stream.Write(lenbuf2,0,lenbuf2.Length);
			this._Stream.Write(data2,0,data2.Length);
		}

		/// <summary>
		/// 写入1个字节的布尔数据
		/// </summary>
		/// <param name="data"></param>
		public void WriteBool(bool data)
		{
			// Writes 1 for true, while ReadByteBool accepts any nonzero byte as true.
			if(data)
				this._Stream.WriteByte(1);
			else
				this._Stream.WriteByte(0);
		}
	}
}
