using System.Collections.Generic;
using System.Text;

namespace TrueTypeFonts
{
	internal partial class NameTable
	{
		/// <summary>
		/// Every name record of the table in table order: its name id and its text, decoded as
		/// GetName decodes it (null for a platform and encoding it cannot decode).
		/// </summary>
		internal List<zzz.z0ZzZzyrh> z0qdk
		{
			get
			{
				List<zzz.z0ZzZzyrh> records = new List<zzz.z0ZzZzyrh>();
				FontDataStream stream = base.GetStream();
				if (base.GetLength() < 6)
				{
					return records;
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
					stream.Seek(stringOffset + offset);
					byte[] bytes = stream.ReadBytes(length);
					string text = null;
					if (platform == 3 || platform == 0)
					{
						text = Encoding.BigEndianUnicode.GetString(bytes);
					}
					else if (platform == 1 && encoding == 0)
					{
						text = Encoding.GetEncoding(28591).GetString(bytes);
					}
					records.Add(new zzz.z0ZzZzyrh(id, text));
				}
				return records;
			}
		}
	}
}
