namespace TrueTypeFonts
{
	/// <summary>
	/// OS/2 and Windows metrics. The table is kept as read and written back unchanged.
	/// </summary>
	internal class Os2Table : FontTable
	{
		internal static readonly string TagName = TableTag01.Value;

		internal Os2Table(FontDataStream data) : base(TagName, data)
		{
		}
	}
}
