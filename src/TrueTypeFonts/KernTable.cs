namespace TrueTypeFonts
{
	/// <summary>
	/// Kerning pairs. The table is kept as read and written back unchanged.
	/// </summary>
	internal class KernTable : FontTable
	{
		internal static readonly string TagName = KernTag.Value;

		internal KernTable(FontDataStream data) : base(TagName, data)
		{
		}
	}
}
