namespace zzz
{
	/// <summary>
	/// A document that is laid out in print pages: the jump-print piece.
	/// </summary>
	public partial interface z0ZzZzzxj
	{
		/// <summary>
		/// Where printing would start for a position measured over all the document's pages (the
		/// page and the position in it); null when the position lies on no page.
		/// </summary>
		RenraNia.Printing.JumpPrintInfo z0zfk(float position);
	}
}
