namespace zzz
{
	/// <summary>
	/// What a render pass draws for (DocumentRenderContext.renderTarget). The numbers matter: the
	/// paint code tests 0 (the screen), 2 and 3 (print output that may hold only the selection)
	/// and 5 (PDF) by number.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZznaj
	{
		/// <summary>
		/// The screen view.
		/// </summary>
		Paint = 0,
		/// <summary>
		/// Measuring and drawing in the designer.
		/// </summary>
		Designer = 1,
		/// <summary>
		/// The print preview.
		/// </summary>
		PrintPreview = 2,
		/// <summary>
		/// The printer.
		/// </summary>
		Print = 3,
		/// <summary>
		/// Layout with white space removed.
		/// </summary>
		RemoveWhiteSpace = 4,
		/// <summary>
		/// A PDF file.
		/// </summary>
		PDF = 5,
		/// <summary>
		/// Output through the print page's own canvas.
		/// </summary>
		UsePrintPage = 6,
		/// <summary>
		/// Measuring for table layout.
		/// </summary>
		z0ack = 7
	}
}
