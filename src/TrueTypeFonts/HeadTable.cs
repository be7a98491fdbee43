namespace TrueTypeFonts
{
	/// <summary>
	/// How the loca table stores glyph offsets.
	/// </summary>
	internal enum IndexToLocFormat
	{
		/// <summary>16-bit offsets, halved.</summary>
		Short = 0,
		/// <summary>32-bit offsets.</summary>
		Long = 1
	}

	/// <summary>
	/// The font header table: units per em and the loca format.
	/// </summary>
	internal class HeadTable : FontTable
	{
		internal static readonly string TagName = TableTag07.Value;

		internal HeadTable(FontDataStream data) : base(TagName, data)
		{
		}

		internal int GetUnitsPerEm()
		{
			FontDataStream stream = base.GetStream();
			stream.Seek(18L);
			return stream.ReadUInt16();
		}

		internal IndexToLocFormat GetIndexToLocFormat()
		{
			FontDataStream stream = base.GetStream();
			stream.Seek(50L);
			return stream.ReadInt16() == 0 ? IndexToLocFormat.Short : IndexToLocFormat.Long;
		}
	}
}
