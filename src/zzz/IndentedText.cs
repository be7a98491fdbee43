/*
 * Pairs a line of text with a count of leading spaces; GetIndentedText builds the padded string,
 * and Equals treats two instances as equal when both their text and their indent match.
 */
using System;

namespace zzz
{
    internal class IndentedText
    {
        private int indent;
        private string text;
        [System.Runtime.CompilerServices.SpecialName]
        internal string GetText()
        {
            return text;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal int GetIndent()
        {
            return indent;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetIndentedText()
        {
            // Example: indent 3 and text "ab" give "   ab"; a negative indent makes the string
            // constructor throw ArgumentOutOfRangeException.
            string padding = new string(' ', indent);
            return padding + text;
        }

        internal IndentedText(string text, int indent)
        {
            this.text = text;
            this.indent = indent;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsIndentOnly()
        {
            // A zero indent with empty text does not count as indent-only.
            return (indent > 0 && string.IsNullOrEmpty(text));
        }
        public override bool Equals(Object obj)
        {
            IndentedText other = obj as IndentedText;
            return other != null && (other.GetText() == GetText() && other.GetIndent() == GetIndent());
        }

    }
}
