/*
 * Holds the horizontal header values of a font and, through the UpdateData override of the
 * FontTable base, rewrites them as a 36-byte table when the modified flag is set. The ascender,
 * descender, line gap and horizontal-metrics count are exposed read-only. TagName is the key this
 * table has in the font's table dictionary.
 */
namespace TrueTypeFonts
{
	internal partial class HheaTable : FontTable
	{
		internal static readonly string TagName;
		static HheaTable()
		{
			TagName = HheaTag.Value;
		}
		private readonly short minRightSideBearing;
		private bool modified;
		private readonly int version;
		private readonly short minLeftSideBearing;
		private readonly int numberOfHMetrics;
		private short ascender;
		private readonly short caretSlopeRise;
		private short descender;
		private readonly short xMaxExtent;
		private readonly short lineGap;
		private readonly short metricDataFormat;
		private readonly short caretSlopeRun;
		private readonly short advanceWidthMax;
		internal short LineGap
		{
			get
			{
				return this.lineGap;
			}
		}
		internal short Ascender
		{
			get
			{
				return this.ascender;
			}
		}
		internal int NumberOfHMetrics
		{
			get
			{
				return this.numberOfHMetrics;
			}
		}
		internal short Descender
		{
			get
			{
				return this.descender;
			}
		}
		/// <summary>
		/// Clean tables keep their loaded bytes. Dirty ones are rebuilt in field order: a 4-byte
		/// version, then sixteen 16-bit values (32 bytes), 36 bytes in all.
		/// </summary>
		protected override void UpdateData()
		{
			base.UpdateData();
			if (!this.modified)
			{
				return;
			}
			FontDataStream stream = base.ResetStream();
			stream.WriteInt32(this.version);
			stream.WriteInt16(this.ascender);
			stream.WriteInt16(this.descender);
			stream.WriteInt16(this.lineGap);
			stream.WriteInt16(this.advanceWidthMax);
			stream.WriteInt16(this.minLeftSideBearing);
			stream.WriteInt16(this.minRightSideBearing);
			stream.WriteInt16(this.xMaxExtent);
			stream.WriteInt16(this.caretSlopeRise);
			stream.WriteInt16(this.caretSlopeRun);
			// Five zero words are written in place of the caret offset and reserved fields, so
			// these values are not kept from the loaded data.
			stream.WriteInt16(0);
			stream.WriteInt16(0);
			stream.WriteInt16(0);
			stream.WriteInt16(0);
			stream.WriteInt16(0);
			stream.WriteInt16(this.metricDataFormat);
			// The cast keeps the low 16 bits, so any count up to 65535 gives the same bytes an
			// unsigned write would.
			stream.WriteInt16((short)this.numberOfHMetrics);
		}
	}
}
