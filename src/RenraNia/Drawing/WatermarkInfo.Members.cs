namespace RenraNia.Drawing
{
	/// <summary>
	/// The accessors the page, print and file code call under their obfuscated names; each
	/// returns what the readable accessor it names returns.
	/// </summary>
	public partial class WatermarkInfo
	{

		/// <summary>The watermark type as its integer value.</summary>
		public int z0wdk() { return this.GetTypeValue(); }

		public string z0sdk_jiejie20250110151206() { return this.GetText(); }

		/// <summary>Whether the watermark repeats over the whole page.</summary>
		public bool z0ddk() { return this.GetRepeat(); }

		public XImageValue z0qdk() { return this.GetImage(); }

		public float z0zfk() { return this.GetAngle(); }

		/// <summary>Sets Type from its integer value.</summary>
		public void z0zfk(int value) { this.Type = (WatermarkType)value; }

		public float z0kdk() { return this.GetDensityForRepeat(); }

		public float z0edk() { return this.GetAngle(); }

		public XFontValue z0gdk() { return this.GetFontValue(); }
	}
}
