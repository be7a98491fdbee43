namespace TrueTypeFonts
{
	/// <summary>
	/// PostScript names and metrics. The table is kept as read and written back unchanged.
	/// </summary>
	internal class PostTable : FontTable
	{
		internal static readonly string TagName = TableTag10.Value;

		internal PostTable(FontDataStream data) : base(TagName, data)
		{
		}
	}
}
