namespace TrueTypeFonts
{
	internal partial class HheaTable
	{
		/// <summary>
		/// Reads the fields in their on-disk order.
		/// </summary>
		internal HheaTable(FontDataStream data) : base(TagName, data)
		{
			data.Seek(0L);
			this.version = data.ReadInt32();
			this.ascender = data.ReadInt16();
			this.descender = data.ReadInt16();
			this.lineGap = data.ReadInt16();
			this.advanceWidthMax = data.ReadInt16();
			this.minLeftSideBearing = data.ReadInt16();
			this.minRightSideBearing = data.ReadInt16();
			this.xMaxExtent = data.ReadInt16();
			this.caretSlopeRise = data.ReadInt16();
			this.caretSlopeRun = data.ReadInt16();
			// caretOffset and four reserved fields.
			data.Seek(32L);
			this.metricDataFormat = data.ReadInt16();
			this.numberOfHMetrics = data.ReadUInt16();
		}
	}
}
