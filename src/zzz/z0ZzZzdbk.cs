using RenraNia.Writer.Dom;

namespace zzz
{
	internal class z0ZzZzdbk : XTextContainerElement
	{
		/// <summary>
		/// Takes the given parent (z0ldk) at construction and adds no behaviour of its own.
		/// </summary>
		public z0ZzZzdbk(XTextContainerElement parent){z0ldk(parent);}
	}
}
