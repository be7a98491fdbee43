using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// A run of consecutive elements of the content of a document part (body, header or footer),
    /// given by the index of its first element in the part's content and its length.
    /// </summary>
    [ComVisible(false)]
    public class XTextRange : IEnumerable
    {
        private XTextDocumentContentElement _ContentElement = null;

        private int _StartIndex = 0;

        private int _Length = 0;

        /// <summary>
        /// Creates a range.
        /// </summary>
        /// <param name="contentElement">the document part whose content the range lies in</param>
        /// <param name="startIndex">index of the first element in that content</param>
        /// <param name="length">number of elements</param>
        public XTextRange(XTextDocumentContentElement contentElement, int startIndex, int length)
        {
            this._ContentElement = contentElement;
            this._StartIndex = startIndex;
            this._Length = length;
        }

        /// <summary>
        /// Whether the range holds the content index.
        /// </summary>
        public bool Contains(int index)
        {
            return index >= this._StartIndex && index < this._StartIndex + this._Length;
        }

        /// <summary>
        /// Whether the range holds the element.
        /// </summary>
        public bool Contains(XTextElement element)
        {
            if (element == null || this._ContentElement == null)
            {
                return false;
            }
            return Contains(this._ContentElement.Content.IndexOf(element));
        }

        /// <summary>
        /// Whether two ranges cover the same elements of the same part (two nulls count as equal).
        /// </summary>
        public static bool z0zfk(XTextRange range1, XTextRange range2)
        {
            if (object.ReferenceEquals(range1, range2))
            {
                return true;
            }
            if (range1 == null || range2 == null)
            {
                return false;
            }
            return object.ReferenceEquals(range1._ContentElement, range2._ContentElement)
                && range1._StartIndex == range2._StartIndex
                && range1._Length == range2._Length;
        }

        /// <summary>
        /// Releases the range: it then holds nothing.
        /// </summary>
        public void z0zfk()
        {
            this._ContentElement = null;
            this._Length = 0;
        }

        /// <summary>
        /// Enumerates the elements of the range.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            if (this._ContentElement == null)
            {
                yield break;
            }
            XTextContent content = this._ContentElement.Content;
            int end = Math.Min(this._StartIndex + this._Length, content.Count);
            for (int index = Math.Max(this._StartIndex, 0); index < end; index++)
            {
                yield return content[index];
            }
        }

        /// <summary>
        /// The start index and length, e.g. "12,5".
        /// </summary>
        public override string ToString()
        {
            return this._StartIndex + "," + this._Length;
        }
    }
}
