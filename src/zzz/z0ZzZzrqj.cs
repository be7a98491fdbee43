using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// One border area of a content element: a run of elements on a line that share a visible
	/// border style, with the bounds it covers (relative to the content element).
	/// </summary>
	[ComVisible(false)]
	internal class z0ZzZzrqj
	{
		private readonly XTextElementList elements = new XTextElementList();

		private XTextLine line;

		private RuntimeDocumentContentStyle style;

		private RectangleF bounds = RectangleF.Empty;

		/// <summary>
		/// The elements of the area.
		/// </summary>
		public XTextElementList z0ldk()
		{
			return elements;
		}

		/// <summary>
		/// Sets the line the area lies on.
		/// </summary>
		public void z0zfk(XTextLine value)
		{
			line = value;
		}

		/// <summary>
		/// The line the area lies on.
		/// </summary>
		public XTextLine Line
		{
			get { return line; }
		}

		/// <summary>
		/// Sets the style whose border is drawn.
		/// </summary>
		public void z0zfk(RuntimeDocumentContentStyle value)
		{
			style = value;
		}

		/// <summary>
		/// The style whose border is drawn.
		/// </summary>
		public RuntimeDocumentContentStyle z0zfk()
		{
			return style;
		}

		/// <summary>
		/// Sets the bounds covered.
		/// </summary>
		public void z0zfk(RectangleF value)
		{
			bounds = value;
		}

		/// <summary>
		/// The bounds covered.
		/// </summary>
		public RectangleF z0kdk()
		{
			return bounds;
		}
	}
}
