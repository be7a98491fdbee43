/*
 * Defines the event data passed when a link is clicked, a small mouse-state holder, a bookmark
 * element and the paragraph element. The bookmark sets an arrow cursor and a tooltip showing its
 * name during event handling, and can move the caret to itself and scroll its bounds into view.
 * The paragraph can build a copy in which runs of character elements are gathered into string
 * elements. The paragraph can also report the flag element that ends it, and carries a boolean
 * flag that is exposed under two method names.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.WinForms;
using zzz;

namespace RenraNia.Writer.Dom
{
	[DCPublishAPI]
	[ComVisible(false)]
	public class LinkClickEventArgs
	{
		private readonly string _link = null;

		private readonly XTextDocument _document = null;

		private readonly XTextElement _element = null;

		[DCPublishAPI]
		public XTextElement Element => _element;

		[DCPublishAPI]
		public XTextDocument Document => _document;

		[DCPublishAPI]
		public string Link => _link;

		/// <summary>
		/// All three values are set only here, and the fields are readonly, so the arguments cannot
		/// change after construction.
		/// </summary>
		public LinkClickEventArgs(XTextDocument doc, XTextElement e, string link)
		{
			_document = doc;
			_element = e;
			_link = link;
		}
	}
}

namespace zzz
{
	/// <summary>
	/// Position and button are readonly with no setter, while clicks, handled and delta can be
	/// changed through setters; of these, only handled can be read back.
	/// </summary>
	[ComVisible(false)]
	internal class MouseEventState
	{
		private readonly int _x;

		private int _clicks;

		private bool _handled;

		private readonly MouseButtons _button;

		private int _delta;

		private readonly int _y;

		[SpecialName]
		public void SetClicks(int clicks)
		{
			_clicks = clicks;
		}

		[SpecialName]
		public void SetHandled(bool handled)
		{
			_handled = handled;
		}

		[SpecialName]
		public void SetDelta(int delta)
		{
			_delta = delta;
		}

		[SpecialName]
		public bool GetHandled()
		{
			return _handled;
		}
	}
}

namespace RenraNia.Writer.Dom
{
	[ComVisible(false)]
	[Serializable]
	[z0ZzZzgmj(z0ZzZzfmj.Bookmark)]
	[XmlType("XBookMark")]
	public class XTextBookmark : XTextElement
	{
		private string _name = null;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void z0st(DocumentEventArgs args)
		{
			if (args.z0kdk() == 2)
			{
				args.z0zfk(Cursors.Arrow);
				args.Tooltip = z0ZzZzzlf.z0gdk + _name + z0ZzZzuzg.z0psk;
			}
			base.z0st(args);
		}

		public void Active()
		{
			// The bounds are read before the null check. The float values are truncated to int for
			// scrolling, so a Left of 10.7 scrolls from 10.
			RectangleF rectangleF = z0cdk();
			if (OwnerDocument.z0srk_jiejie20250110151206() != null)
			{
				OwnerDocument.z0bwk().z0fdk(true);
				OwnerDocument.z0bwk().MoveToElement(this);
                OwnerDocument.z0srk_jiejie20250110151206().z0dak().z0zfk((int)rectangleF.Left, (int)rectangleF.Top, (int)rectangleF.Width, (int)rectangleF.Height, ScrollToViewStyle.Middle);
			}
		}
	}

	[ComVisible(false)]
	[Serializable]
	[XmlType("XParagraph")]
	[DebuggerDisplay("<P>:{ PreviewString }")]
	[Browsable(false)]
	public class XTextParagraphElement : XTextContainerElement
	{
		/// <summary>
		/// This field is not serialized and is not assigned anywhere in this class.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[XmlIgnore]
		public XTextTableCellElement CachedOwnerCell = null;

		private bool _specialFlag = false;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComVisible(false)]
		public XTextParagraphElement CreateMergedCopy(bool filterElements)
		{
			XTextParagraphElement result = new XTextParagraphElement();
			result.OwnerDocument = OwnerDocument;
			result.StyleIndex = StyleIndex;
			XTextStringElement stringElement = new XTextStringElement();
			stringElement.OwnerDocument = OwnerDocument;
			var enumerator = Elements.z0vsk();
			try
			{
				while (enumerator.MoveNext())
				{
					XTextElement element = enumerator.Current;
					// With filtering on, elements that OwnerDocument.z0wdk rejects are left out
					// completely.
					if (filterElements && !OwnerDocument.z0wdk(element))
					{
						continue;
					}
					if (element is XTextCharElement)
					{
						XTextCharElement charElement = (XTextCharElement)element;
						if (stringElement.z0kdk(charElement))
						{
							stringElement.z0zfk(charElement, charElement.ToString());
							continue;
						}
						if (stringElement.z0gdk())
						{
							result.Elements.z0lsk(stringElement);
							stringElement = new XTextStringElement();
						}
						// This is needed again because a fresh string element may have just
						// replaced the old one.
						stringElement.OwnerDocument = OwnerDocument;
						stringElement.z0zfk(charElement, charElement.ToString());
						continue;
					}
					if (stringElement.z0gdk())
					{
						result.Elements.z0lsk(stringElement);
						stringElement = new XTextStringElement();
					}
					// The paragraph flag is dropped only after the pending text is flushed, so
					// text before it keeps its place.
					if (element is XTextParagraphFlagElement)
					{
						continue;
					}
					result.Elements.z0lsk(element);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			// Without this final flush, characters at the end of the paragraph would be lost.
			if (stringElement.z0gdk())
			{
				result.Elements.z0lsk(stringElement);
			}
			return result;
		}

		/// <summary>
		/// CreateMergedCopy under the name the HTML writer uses.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XTextParagraphElement z0zfk(bool filterElements)
		{
			return CreateMergedCopy(filterElements);
		}

		/// <summary>
		/// GetSpecialFlag under the name the HTML writer uses.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0ldk_jiejie20250110151206()
		{
			return GetSpecialFlag();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		public void SetSpecialFlag(bool value)
		{
			_specialFlag = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		public XTextParagraphFlagElement GetParagraphFlag()
		{
			if (Elements != null)
			{
				// This returns null when the last element is of any other type.
				return Elements.LastElement as XTextParagraphFlagElement;
			}
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		public bool GetSpecialFlag()
		{
			return _specialFlag;
		}
	}
}
