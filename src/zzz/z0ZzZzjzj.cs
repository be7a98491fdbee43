namespace zzz
{
	/// <summary>
	/// The print settings of one page (readable name: DCPrintSettings) under the accessor names
	/// the painting and PDF code use.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzjzj : DCPrintSettings
	{
		public z0ZzZzjzj(RenraNia.Printing.PrintPage printPage, bool convertUnit)
			: base(printPage, convertUnit)
		{
		}

		/// <summary>Scales every length by the factor.</summary>
		public void z0zfk(float scale) { this.Scale(scale); }

		public float z0zfk() { return this.GetLeftMargin(); }
		public float z0rdk() { return this.GetTopMargin(); }
		public float z0sdk() { return this.GetRightMargin(); }
		public float z0gdk() { return this.GetBottomMargin(); }
		public float z0kdk() { return this.GetPageWidth(); }
		public float z0jdk() { return this.GetPageHeight(); }
		public float z0adk() { return this.GetTopBinding(); }
		public float z0qdk() { return this.GetBottomBinding(); }
		public bool z0ydk() { return this.HasGutter; }
		public float z0ldk() { return this.GetGutterLineX1(); }
		public float z0fdk() { return this.GetGutterLineY1(); }
		public float z0hdk() { return this.GutterLineX2; }
		public float z0tdk() { return this.GutterLineY2; }
	}
}
