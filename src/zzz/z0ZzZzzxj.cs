namespace zzz
{
	/// <summary>
	/// A document that is laid out in print pages.
	/// </summary>
	public partial interface z0ZzZzzxj
	{
		/// <summary>
		/// The pages the document is laid out in.
		/// </summary>
		RenraNia.Printing.PrintPageCollection z0ldk();

		/// <summary>
		/// Draws one part of a page (header, body, footer ...) as the arguments give it.
		/// </summary>
		void z0zfk(z0ZzZzcxj args);

		/// <summary>
		/// Draws what lies over a whole page after its parts (the arguments cover the page, in
		/// page coordinates).
		/// </summary>
		void z0ldk(z0ZzZzcxj args);
	}
}
