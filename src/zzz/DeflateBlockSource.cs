/*
 * Supplies decompressed bytes from an in-memory byte array, filling each buffer it is given from a
 * DeflateStream.
 */
using System;

namespace zzz { 
internal class DeflateBlockSource : z0ZzZzvfh, IDisposable
{
	private readonly System.IO.Stream stream;

	internal DeflateBlockSource(byte[] data)
	{
		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data);
		// DeflateStream reads raw deflate data, so the two leading header bytes of a zlib stream
		// are skipped first.
		memoryStream.Position = 2L;
		stream = new System.IO.Compression.DeflateStream(memoryStream, System.IO.Compression.CompressionMode.Decompress);
	}

	public void Dispose()
	{
		stream.Dispose();
	}

	public void z0md(byte[] buffer)
	{
		int offset = 0;
		// Read may return fewer bytes than asked, so this loops; if the data ends early, the rest
		// of the buffer keeps its old contents.
		while (offset < buffer.Length)
		{
			int read = stream.Read(buffer, offset, buffer.Length - offset);
			if (read <= 0)
			{
				break;
			}
			offset += read;
		}
	}
}
}
