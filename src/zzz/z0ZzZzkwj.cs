using System;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// The state of laying out a range of a content element's lines: the first and last element,
	/// the vertical alignment, whether the caret keeps its place, the position the search for an
	/// element starts at, and the paragraph flag of the last line laid out.
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZzkwj
	{
		/// <summary>
		/// The state for laying out from the first to the last element.
		/// </summary>
		public z0ZzZzkwj(XTextElement startElement, XTextElement endElement, VerticalAlignStyle verticalAlign)
		{
			this.StartElement = startElement;
			this.EndElement = endElement;
			this.VerticalAlign = verticalAlign;
		}

		/// <summary>
		/// The first element laid out.
		/// </summary>
		public readonly XTextElement StartElement;

		/// <summary>
		/// The last element laid out.
		/// </summary>
		public readonly XTextElement EndElement;

		/// <summary>
		/// The vertical alignment of the content.
		/// </summary>
		public readonly VerticalAlignStyle VerticalAlign;

		/// <summary>
		/// Where the search for an element in the content starts.
		/// </summary>
		public int z0ddk;

		/// <summary>
		/// The paragraph flag of the last line laid out.
		/// </summary>
		public XTextParagraphFlagElement z0adk;

		private bool keepPosition;

		/// <summary>
		/// Sets whether the caret keeps its place.
		/// </summary>
		public void z0zfk(bool value)
		{
			keepPosition = value;
		}

		/// <summary>
		/// Whether the caret keeps its place.
		/// </summary>
		public bool KeepPosition
		{
			get { return keepPosition; }
		}
	}
}
