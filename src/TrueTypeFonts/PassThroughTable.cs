/*
 * Keeps the bytes of a table that is not otherwise interpreted, under a shared tag.
 */
namespace TrueTypeFonts
{
	internal class PassThroughTable : FontTable
	{
		internal PassThroughTable(FontDataStream data) : base(PassThroughTag.Value, data)
		{
		}
	}
}
