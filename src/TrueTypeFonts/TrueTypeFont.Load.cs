using System;
using System.Collections.Generic;

namespace TrueTypeFonts
{
	internal partial class TrueTypeFont
	{
		/// <summary>
		/// Reads a TrueType font file (sfnt with glyf outlines) from its bytes.
		/// </summary>
		/// <param name="data">The whole font file.</param>
		internal TrueTypeFont(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			if (data.Length < 12)
			{
				throw new ArgumentException("data");
			}
			// Tables are written out in tag order compared by character code, as the table
			// directory is sorted.
			this.tables = new SortedDictionary<string, FontTable>(StringComparer.Ordinal);
			this.version = new byte[] { data[0], data[1], data[2], data[3] };
			this.Context = new FontContext(data.Length);
			using (FontDataStream stream = new FontDataStream(data))
			{
				this.Load(stream);
			}
			NameTable names = this.Names;
			if (names != null)
			{
				this.FontName = names.GetName(NameTable.PostScriptNameId) ?? names.GetName(NameTable.FullNameId);
			}
		}

		/// <summary>
		/// Reads the font whose table directory starts at the stream's current position (one font
		/// of a TrueType collection); table offsets count from the start of the stream.
		/// </summary>
		/// <param name="stream">The whole file, positioned at the font's directory.</param>
		internal TrueTypeFont(FontDataStream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			this.tables = new SortedDictionary<string, FontTable>(StringComparer.Ordinal);
			long start = stream.GetPosition();
			this.version = stream.ReadBytes(4);
			stream.Seek(start);
			this.Context = new FontContext((int)stream.GetLength());
			this.Load(stream);
			NameTable names = this.Names;
			if (names != null)
			{
				this.FontName = names.GetName(NameTable.PostScriptNameId) ?? names.GetName(NameTable.FullNameId);
			}
		}
	}
}
