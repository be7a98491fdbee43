using System.Text;

namespace TrueTypeFonts
{
	/// <summary>
	/// The naming table: family, full and PostScript names of the font.
	/// </summary>
	internal partial class NameTable : FontTable
	{
		internal static readonly string TagName = NameTag.Value;

		/// <summary>Name id of the full font name.</summary>
		internal const int FullNameId = 4;

		/// <summary>Name id of the PostScript name.</summary>
		internal const int PostScriptNameId = 6;

		internal NameTable(FontDataStream data) : base(TagName, data)
		{
		}

		/// <summary>
		/// The first record with this name id that can be decoded: Windows and Unicode records
		/// are UTF-16 big-endian, Macintosh Roman records are single bytes. Null when there is none.
		/// </summary>
		internal string GetName(int nameId)
		{
			FontDataStream stream = base.GetStream();
			if (base.GetLength() < 6)
			{
				return null;
			}
			stream.Seek(2L);
			int count = stream.ReadUInt16();
			int stringOffset = stream.ReadUInt16();
			for (int i = 0; i < count; i++)
			{
				stream.Seek(6L + i * 12L);
				int platform = stream.ReadUInt16();
				int encoding = stream.ReadUInt16();
				stream.ReadUInt16();
				int id = stream.ReadUInt16();
				int length = stream.ReadUInt16();
				int offset = stream.ReadUInt16();
				if (id != nameId)
				{
					continue;
				}
				stream.Seek(stringOffset + offset);
				byte[] bytes = stream.ReadBytes(length);
				if (platform == 3 || platform == 0)
				{
					return Encoding.BigEndianUnicode.GetString(bytes);
				}
				if (platform == 1 && encoding == 0)
				{
					return Encoding.GetEncoding(28591).GetString(bytes);
				}
			}
			return null;
		}
	}
}
