using System;
using System.IO;

namespace RenraNia.Common
{
	/// <summary>
	/// The bytes of a font file held while text is encoded with it.
	/// </summary>
	internal class FontStream : IDisposable
	{
		private MemoryStream stream;

		internal FontStream(byte[] data)
		{
			this.stream = new MemoryStream(data ?? new byte[0]);
		}

		internal long GetPosition()
		{
			return this.stream.Position;
		}

		internal void SetPosition(long position)
		{
			this.stream.Position = position;
		}

		internal void WriteByte(byte value)
		{
			this.stream.WriteByte(value);
		}

		internal byte[] ToArray()
		{
			return this.stream.ToArray();
		}

		public void Dispose()
		{
			if (this.stream != null)
			{
				this.stream.Dispose();
				this.stream = null;
			}
		}
	}
}
