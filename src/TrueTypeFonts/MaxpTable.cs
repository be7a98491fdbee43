/*
 * Reads and writes the glyph count of the maxp table directly in the table's stream at byte 4,
 * after its 4-byte version.
 */
namespace TrueTypeFonts
{
	internal class MaxpTable : FontTable
	{
		internal static readonly string TagName;
		static MaxpTable()
		{
			TagName = MaxpTag.Value;
		}
		internal MaxpTable(FontDataStream data) : base(TagName, data)
		{
		}
		internal int NumGlyphs
		{
			get
			{
				FontDataStream stream = base.GetStream();
				stream.Seek(4L);
				return stream.ReadUInt16();
			}
			set
			{
				FontDataStream stream = base.GetStream();
				stream.Seek(4L);
				// Values up to 65535 keep their 16-bit pattern.
				stream.WriteInt16((short)value);
			}
		}
	}
}
