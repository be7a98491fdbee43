using System;

namespace TrueTypeFonts
{
	/// <summary>
	/// One table of an sfnt font: its tag and its bytes. Subclasses read the fields they need
	/// and, when changed, write their bytes again in <see cref="UpdateData"/>.
	/// </summary>
	internal class FontTable : DisposableObject
	{
		private readonly string tag;

		private FontDataStream data;

		internal FontTable(string tag, FontDataStream data)
		{
			this.tag = tag;
			this.data = data;
		}

		/// <summary>
		/// Creates the table class that reads tables with this tag; other tags get a plain
		/// FontTable that keeps the bytes as they are.
		/// </summary>
		internal static FontTable Create(string tag, byte[] bytes)
		{
			FontDataStream data = new FontDataStream(bytes);
			switch (tag)
			{
				case "head":
					return new HeadTable(data);
				case HheaTag.Value:
					return new HheaTable(data);
				case MaxpTag.Value:
					return new MaxpTable(data);
				case LocaTag.Value:
					return new LocaTable(data);
				case "glyf":
					return new GlyfTable(data);
				case "hmtx":
					return new HmtxTable(data);
				case "cmap":
					return new CmapTable(data);
				case "OS/2":
					return new Os2Table(data);
				case KernTag.Value:
					return new KernTable(data);
				case "post":
					return new PostTable(data);
				case NameTag.Value:
					return new NameTable(data);
				case PassThroughTag.Value:
					return new PassThroughTable(data);
				default:
					return new FontTable(tag, data);
			}
		}

		internal string GetTag()
		{
			return this.tag;
		}

		/// <summary>
		/// Length of the table's bytes, without padding.
		/// </summary>
		internal int GetLength()
		{
			return (int)this.data.GetLength();
		}

		/// <summary>
		/// The table's bytes as a stream; reads and writes go straight to the table.
		/// </summary>
		protected FontDataStream GetStream()
		{
			return this.data;
		}

		/// <summary>
		/// Replaces the bytes by an empty stream for <see cref="UpdateData"/> to write into.
		/// </summary>
		protected FontDataStream ResetStream()
		{
			if (this.data != null)
			{
				this.data.Dispose();
			}
			this.data = new FontDataStream();
			return this.data;
		}

		/// <summary>
		/// Writes changed fields back into the bytes; the base table has nothing to write.
		/// </summary>
		protected virtual void UpdateData()
		{
		}

		/// <summary>
		/// The table's bytes, padded with zeros to a multiple of four as the file stores them.
		/// </summary>
		internal byte[] GetBytes()
		{
			this.UpdateData();
			byte[] bytes = this.data.ToArray();
			int padded = (bytes.Length + 3) & ~3;
			if (padded != bytes.Length)
			{
				Array.Resize(ref bytes, padded);
			}
			return bytes;
		}

		/// <summary>
		/// Writes this table's directory entry (tag, checksum, offset, length) and returns the
		/// padded size its bytes will take.
		/// </summary>
		internal int WriteDirectoryEntry(FontDataStream stream, int offset)
		{
			byte[] bytes = this.GetBytes();
			stream.WriteString(this.tag);
			stream.WriteUInt32(CheckSum(bytes));
			stream.WriteInt32(offset);
			stream.WriteInt32(this.GetLength());
			return bytes.Length;
		}

		/// <summary>
		/// The sum of the table as 32-bit big-endian words; the bytes are padded to whole words.
		/// </summary>
		internal static uint CheckSum(byte[] bytes)
		{
			uint sum = 0;
			for (int i = 0; i + 3 < bytes.Length; i += 4)
			{
				sum += (uint)((bytes[i] << 24) | (bytes[i + 1] << 16) | (bytes[i + 2] << 8) | bytes[i + 3]);
			}
			return sum;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.data != null)
			{
				this.data.Dispose();
			}
			this.data = null;
		}
	}
}
