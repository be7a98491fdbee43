using System;
using System.IO;
using System.Text;

namespace TrueTypeFonts
{
	/// <summary>
	/// Font data in memory, read and written big-endian as the sfnt format stores it.
	/// </summary>
	internal class FontDataStream : DisposableObject
	{
		private MemoryStream stream;

		/// <summary>
		/// An empty, growable stream.
		/// </summary>
		internal FontDataStream()
		{
			this.stream = new MemoryStream();
		}

		/// <summary>
		/// A growable stream holding a copy of the bytes, positioned at the start.
		/// </summary>
		internal FontDataStream(byte[] data)
		{
			this.stream = new MemoryStream();
			this.stream.Write(data, 0, data.Length);
			this.stream.Position = 0;
		}

		internal long GetLength()
		{
			return this.stream.Length;
		}

		internal long GetPosition()
		{
			return this.stream.Position;
		}

		internal void Seek(long position)
		{
			this.stream.Position = position;
		}

		private int ReadByteOrThrow()
		{
			int b = this.stream.ReadByte();
			if (b < 0)
			{
				throw new EndOfStreamException();
			}
			return b;
		}

		internal byte ReadByte()
		{
			return (byte)this.ReadByteOrThrow();
		}

		internal short ReadInt16()
		{
			int hi = this.ReadByteOrThrow();
			int lo = this.ReadByteOrThrow();
			return (short)((hi << 8) | lo);
		}

		internal ushort ReadUInt16()
		{
			return (ushort)this.ReadInt16();
		}

		internal int ReadInt32()
		{
			int b0 = this.ReadByteOrThrow();
			int b1 = this.ReadByteOrThrow();
			int b2 = this.ReadByteOrThrow();
			int b3 = this.ReadByteOrThrow();
			return (b0 << 24) | (b1 << 16) | (b2 << 8) | b3;
		}

		internal uint ReadUInt32()
		{
			return (uint)this.ReadInt32();
		}

		/// <summary>
		/// Reads count bytes as Latin-1 text, as table tags are stored.
		/// </summary>
		internal string ReadString(int count)
		{
			byte[] bytes = this.ReadBytes(count);
			return Encoding.GetEncoding(28591).GetString(bytes);
		}

		/// <summary>
		/// Reads up to count bytes; fewer come back at the end of the data.
		/// </summary>
		internal byte[] ReadBytes(int count)
		{
			byte[] bytes = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = this.stream.Read(bytes, read, count - read);
				if (n <= 0)
				{
					break;
				}
				read += n;
			}
			if (read < count)
			{
				Array.Resize(ref bytes, read);
			}
			return bytes;
		}

		internal byte[] ReadBlock(long count)
		{
			return this.ReadBytes((int)count);
		}

		internal void WriteByte(byte value)
		{
			this.stream.WriteByte(value);
		}

		internal void WriteInt16(short value)
		{
			this.stream.WriteByte((byte)(value >> 8));
			this.stream.WriteByte((byte)value);
		}

		internal void WriteUInt16(ushort value)
		{
			this.WriteInt16((short)value);
		}

		internal void WriteInt32(int value)
		{
			this.stream.WriteByte((byte)(value >> 24));
			this.stream.WriteByte((byte)(value >> 16));
			this.stream.WriteByte((byte)(value >> 8));
			this.stream.WriteByte((byte)value);
		}

		internal void WriteUInt32(uint value)
		{
			this.WriteInt32((int)value);
		}

		internal void WriteBytes(byte[] bytes)
		{
			this.stream.Write(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Writes the four characters of a table tag.
		/// </summary>
		internal void WriteString(string text)
		{
			this.WriteBytes(Encoding.GetEncoding(28591).GetBytes(text));
		}

		/// <summary>
		/// All the bytes of the stream, wherever the position is.
		/// </summary>
		internal byte[] ToArray()
		{
			return this.stream.ToArray();
		}

		/// <summary>
		/// A writer that appends to this stream at its current position.
		/// </summary>
		internal FontDataWriter GetWriter()
		{
			return new FontDataWriter(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.stream != null)
			{
				this.stream.Dispose();
			}
			this.stream = null;
		}
	}

	/// <summary>
	/// Writes big-endian values into a <see cref="FontDataStream"/>.
	/// </summary>
	internal class FontDataWriter
	{
		private readonly FontDataStream stream;

		internal FontDataWriter(FontDataStream stream)
		{
			this.stream = stream;
		}

		internal void WriteInt16(short value)
		{
			this.stream.WriteInt16(value);
		}

		internal void WriteInt32(int value)
		{
			this.stream.WriteInt32(value);
		}

		internal void WriteBytes(byte[] bytes)
		{
			this.stream.WriteBytes(bytes);
		}
	}
}
