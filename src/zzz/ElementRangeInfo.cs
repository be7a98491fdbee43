/*
 * Carries the two ends of a range, each given both by a name and by an element, with all four
 * starting as null.
 */
namespace zzz;

using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class ElementRangeInfo
{
	/// <summary>
	/// The setters store values as given; nothing ties a name to its element or checks how start
	/// and end relate.
	/// </summary>
	private string startName = null;

	private XTextElement startElement = null;

	private string endName = null;

	private XTextElement endElement = null;

	public string StartName
	{
		get
		{
			return startName;
		}
		set
		{
			startName = value;
		}
	}

	public XTextElement StartElement
	{
		get
		{
			return startElement;
		}
		set
		{
			startElement = value;
		}
	}

	public string EndName
	{
		get
		{
			return endName;
		}
		set
		{
			endName = value;
		}
	}

	public XTextElement EndElement
	{
		get
		{
			return endElement;
		}
		set
		{
			endElement = value;
		}
	}
}
