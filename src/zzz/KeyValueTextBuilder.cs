/*
 * Builds one text line of name/value items, joined by a separator, each written as name, assign
 * character, value. A value containing the separator, the assign character or one other special
 * character is wrapped whole in double quotes; a null or empty value leaves only the name and
 * assign character.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public sealed class KeyValueTextBuilder
	{
		private readonly StringBuilder _text;

		private readonly char _separator;

		private readonly char _assignChar;

		public KeyValueTextBuilder()
		{
			_text = new StringBuilder();
			_assignChar = z0ZzZzmvg.z0lrj;
			_separator = z0ZzZzmvg.z0zdk;
		}

		[SpecialName]
		public char GetSeparator()
		{
			return _separator;
		}

		public void AppendItem(string name, string value)
		{
			// The separator goes only between items, so the first item has none.
			if (_text.Length > 0)
			{
				_text.Append(_separator);
			}
			_text.Append(name);
			_text.Append(_assignChar);
			if (value == null || value.Length <= 0)
			{
				return;
			}
			foreach (char c in value)
			{
				if (c == z0ZzZzmvg.z0zkj || c == _separator || c == _assignChar)
				{
					_text.Append('"');
					_text.Append(value);
					_text.Append('"');
					return;
				}
			}
			_text.Append(value);
		}

		public override string ToString()
		{
			return _text.ToString();
		}

		[SpecialName]
		public char GetAssignChar()
		{
			return _assignChar;
		}
	}
}
