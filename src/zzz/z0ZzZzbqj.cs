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

		private HighlightInfoList _Highlights = null;

		/// <summary>
		/// The highlights the editor view set for the document; null for none.
		/// </summary>
		public HighlightInfoList z0jdk()
		{
			return this._Highlights;
		}

		/// <summary>
		/// Sets the highlights (the editor view repaints the old and the new ranges).
		/// </summary>
		public void z0zfk(HighlightInfoList highlights)
		{
			this._Highlights = highlights;
		}

		private HighlightInfo _Highlight = null;

		/// <summary>
		/// The single highlight the editor view set; null for none.
		/// </summary>
		public HighlightInfo z0zfk()
		{
			return this._Highlight;
		}

		/// <summary>
		/// Sets the single highlight.
		/// </summary>
		public void z0zfk(HighlightInfo highlight)
		{
			this._Highlight = highlight;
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
