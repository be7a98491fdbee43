using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// Watches element values for the document (DocumentEditorAPIExt.CreateValueWatcher): it is told
	/// of each changed element and may give an element a highlight. This base watches nothing and
	/// gives no highlight; an API extension derives from it.
	/// </summary>
	[ComVisible(false)]
	public class z0ZzZzbqj
	{
		/// <summary>
		/// Told that the element's value changed.
		/// </summary>
		public virtual void z0zfk(XTextElement element)
		{
		}

		/// <summary>
		/// The highlight of the element; null for none.
		/// </summary>
		public virtual HighlightInfo z0ldk(XTextElement element)
		{
			return null;
		}

		/// <summary>
		/// The highlight of the element (z0ldk under the name the painting code uses).
		/// </summary>
		public HighlightInfo GetHighlightInfo(XTextElement element)
		{
			return this.z0ldk(element);
		}
	}
}
