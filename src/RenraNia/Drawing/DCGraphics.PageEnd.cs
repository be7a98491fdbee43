namespace RenraNia.Drawing
{
	/// <summary>
	/// The page end the PDF exporter (z0ZzZzbfj) calls after a page's closing paint.
	/// </summary>
	public partial class DCGraphics
	{
		/// <summary>
		/// Ends the current page. Pages are started by z0eo, and the PDF page writer commits the
		/// open page itself when the next page starts or when it is disposed, so there is
		/// nothing to close here.
		/// </summary>
		public virtual void z0wy() { }
	}
}
