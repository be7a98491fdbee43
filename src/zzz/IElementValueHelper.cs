/*
 * Contract for reading an element's text, checking one element with a boolean flag, and applying a
 * string-to-string dictionary to an element list; both the check and the apply return an int, and
 * a parameterless Reset is also provided.
 */
using System.Collections.Generic;
using RenraNia.Writer.Dom;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IElementValueHelper
	{
		string GetElementText(RenraNia.Writer.Dom.XTextElement element);
		void Reset();
		int CheckElement(RenraNia.Writer.Dom.XTextElement element, bool flag);
		int ApplyValues(RenraNia.Writer.Dom.XTextElementList elements, System.Collections.Generic.Dictionary<string, string> values);
	}
}
