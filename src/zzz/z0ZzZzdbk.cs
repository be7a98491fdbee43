using RenraNia.Writer.Dom;

namespace zzz
{
	internal class z0ZzZzdbk : XTextContainerElement
	{
		/// <summary>
		/// Passes the given parent to z0jdk at construction and adds no behaviour of its own.
		/// </summary>
		public z0ZzZzdbk(XTextContainerElement parent){z0jdk(parent);}
	}
}
