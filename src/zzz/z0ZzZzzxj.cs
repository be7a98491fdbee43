namespace zzz
{
	/// <summary>
	/// A document that is laid out in print pages.
	/// </summary>
	public interface z0ZzZzzxj
	{
		/// <summary>
		/// The pages the document is laid out in.
		/// </summary>
		RenraNia.Printing.PrintPageCollection z0ldk();
	}
}
