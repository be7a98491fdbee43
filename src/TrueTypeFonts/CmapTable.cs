namespace TrueTypeFonts
{
	/// <summary>
	/// Character to glyph mapping. The table is kept as read and written back unchanged.
	/// </summary>
	internal class CmapTable : FontTable
	{
		internal static readonly string TagName = TableTag02.Value;

		internal CmapTable(FontDataStream data) : base(TagName, data)
		{
		}
	}
}
