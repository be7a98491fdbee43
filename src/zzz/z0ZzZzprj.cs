/*
 * Holds the tooltip data for one element: the element, text, title, style, source, content type
 * and an active flag. Apart from the two constructors, every member is a plain getter or setter,
 * several under two names, except EqualsInfo, which compares entries field by field.
 */
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class z0ZzZzprj
	{
		private global::RenraNia.Writer.Dom.XTextElement element = null;

		private string text = null;

		private string title = null;

		private z0ZzZznrj style = default(z0ZzZznrj);

		/// <summary>
		/// A new entry starts as Unknow, inactive, with default style and source and no text or
		/// title.
		/// </summary>
		private global::RenraNia.Writer.Controls.ToolTipContentType contentType = global::RenraNia.Writer.Controls.ToolTipContentType.Unknow;

		private bool active = false;

		private z0ZzZzbrj source = default(z0ZzZzbrj);

		public z0ZzZzprj()
		{
		}
		/// <summary>
		/// A tooltip of the given text for the element.
		/// </summary>
		public z0ZzZzprj(global::RenraNia.Writer.Dom.XTextElement element, string text)
		{
			this.element = element;
			this.text = text;
		}
		/// <summary>
		/// Same as EqualsInfo.
		/// </summary>
		public bool z0zfk(z0ZzZzprj obj)
		{
			return EqualsInfo(obj);
		}
		/// <summary>
		/// The style (GetStyle).
		/// </summary>
		public z0ZzZznrj z0kdk()
		{
			return style;
		}
		/// <summary>
		/// The level that picks the icon (GetSource).
		/// </summary>
		public z0ZzZzbrj z0ldk()
		{
			return source;
		}
		/// <summary>
		/// Sets the text (SetText).
		/// </summary>
		public void z0ldk(string value)
		{
			text = value;
		}
		/// <summary>
		/// The text (GetText).
		/// </summary>
		public string z0gdk()
		{
			return text;
		}
		/// <summary>
		/// The title (GetTitle).
		/// </summary>
		public string z0fdk()
		{
			return title;
		}

		public void SetStyle(z0ZzZznrj value)
		{
			style = value;
		}

		public global::RenraNia.Writer.Controls.ToolTipContentType GetContentType()
		{
			return contentType;
		}

		public z0ZzZzbrj GetSource()
		{
			return source;
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public void SetContentType(global::RenraNia.Writer.Controls.ToolTipContentType value)
		{
			contentType = value;
		}

		public z0ZzZznrj GetStyle()
		{
			return style;
		}

		public bool GetActive()
		{
			return active;
		}

		public void SetTitle(string value)
		{
			title = value;
		}

		public bool EqualsInfo(z0ZzZzprj obj)
		{
			// A null argument gives false, and the same instance gives true without comparing
			// fields.
			if (obj == null)
			{
				return false;
			}
			if (object.ReferenceEquals(obj, this))
			{
				return true;
			}
			// The element, style and source are compared with the != operator, and the two strings
			// are then compared by value, so two separate entries with identical fields are equal.
			if (contentType != obj.contentType || active != obj.active || element != obj.element || source != obj.source || style != obj.style)
			{
				return false;
			}
			return text == obj.text && title == obj.title;
		}

		public void SetSource(z0ZzZzbrj value)
		{
			source = value;
		}

		/// <summary>
		/// Has the same effect as SetText; z0ZzZzmrj.Add calls it when it builds a new entry.
		/// </summary>
		internal void SetTextInternal(string value)
		{
			text = value;
		}

		public global::RenraNia.Writer.Dom.XTextElement GetElement()
		{
			return element;
		}

		public string GetText()
		{
			return text;
		}

		public string GetTitle()
		{
			return title;
		}

		public void SetElement(global::RenraNia.Writer.Dom.XTextElement value)
		{
			element = value;
		}

		public void SetText(string value)
		{
			text = value;
		}
	}
}
